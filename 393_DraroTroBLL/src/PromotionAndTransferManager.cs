/*
 * Serves the promotion/transfer and effective-date reports: Validation checks the filter inputs,
 * GetReportData sends the request to one of two GradeDB queries by report type, and GetReportFor
 * builds the page-field list of groupings a report can cover. The constructor decrypts the
 * session's company code and builds GradeDB with it and the session object; PageFieldDB is built
 * on each GetReportFor call. Report fetch failures are logged and return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;

namespace DraroTro.BLL
{
   public class PromotionAndTransferManager
    {
        private const string MYNAMESPACE = "DraroTro.BLL.PromotionAndTransferManager";
        private SoldaFen.BO.DalriTra objDalriTra = null;
        private string ErrorMsg = "";
        private string mCompanyCode = string.Empty;
        private GradeDB objGradeDB = null;
        private SoldaFen.DAL.PageFieldDB objPageFieldDB = null;

        public PromotionAndTransferManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // GradeDB gets both the decrypted company code and the session object.
            objGradeDB = new GradeDB(mCompanyCode, objDalriTra);
        }
        /// <summary>
        /// Function to get Report Data
        /// </summary>
        /// <param name="reportType"></param>
        /// <param name="noOfYears"></param>
        /// <param name="gradeFlag"></param>
        /// <param name="objStandardFilters"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="reportFor"></param>
        /// <param name="isOrderByDate"></param>
        /// <param name="isOrderByMode"></param>
        /// <returns></returns>
        public List<PromotionAndTransfer> GetReportData(String reportType, int noOfYears, int gradeFlag, StandardFilters objStandardFilters
                                                        , DateTime fromDate, DateTime toDate, List<string> reportFor, int isOrderByDate, int isOrderByMode)
        {
            try
            {
                List<PromotionAndTransfer> promotionReportList = new List<PromotionAndTransfer>();
                // "EFR" selects the effective report, which uses noOfYears and gradeFlag; any
                // other value, "PTR" included, runs the promotion/transfer query with reportFor
                // and the two ordering flags.
                if(reportType == "EFR")    // for effectice report
                {
                    promotionReportList = objGradeDB.GetEffectiveReportData(noOfYears, gradeFlag, objStandardFilters, fromDate, toDate);
                }
                else                       // For promotion and transfer report
                {
                    // The final argument is passed as false on every call from here.
                    promotionReportList = objGradeDB.GetPromotionTransferReportData(objStandardFilters, fromDate, toDate, reportFor
                                                    , isOrderByDate, isOrderByMode, false);
                }
                return promotionReportList;
            }
            catch (Exception ex)
            {
                Type MyNamespace = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Promoion and Transfer report", ex, MyNamespace, SpineCommonLib.SpineException.SpineExceptionType.DataAccessLayer);
                return null;
            }
        }
        /// <summary>
        /// Function to validate report filters
        /// </summary>
        /// <param name="reportType"></param>
        /// <param name="noOfYears"></param>
        /// <param name="gradeFlag"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="reportFor"></param>
        /// <param name="ErrorMsg"></param>
        /// <returns></returns>
        public bool Validation(string reportType,int noOfYears,int gradeFlag,DateTime fromDate,DateTime toDate, List<string> reportFor,ref string ErrorMsg)
        {
            bool status = true;
            // Checks run in a fixed order and stop at the first failure, which sets ErrorMsg:
            // report type must be "PTR" or "EFR", both dates must be set (not DateTime.MinValue),
            // from must not be after to, and noOfYears is checked last.
            if (reportType != "PTR" && reportType != "EFR")
            {
                status = false;
                ErrorMsg = "Please select report type.";
                
            }
            else if (fromDate == DateTime.MinValue)
            {
                status = false;
                ErrorMsg = "Please select effective from date.";
            }
            else if (toDate == DateTime.MinValue)
            {
                status = false;
                ErrorMsg = "Please select effective to date.";
            }
            else if (fromDate > toDate)
            {
                status = false;
                ErrorMsg = "Please select valid from date and to date";
            }
            else if(!SpineCommonLib.Validate.InputInteger(noOfYears,ref ErrorMsg,false,true,-1,99))
            {
                status = false;
                ErrorMsg = "No of years should be between 0 to 99";
            }
            return status;
            
            
        }
        /// <summary>
        /// Function to get Report For List
        /// </summary>
        /// <returns></returns>
        public List<SoldaFen.BO.PageField> GetReportFor()
        {
            // A new PageFieldDB is created on every call and kept in the field.
            objPageFieldDB = new SoldaFen.DAL.PageFieldDB(mCompanyCode);
            List<string> lst = new List<string>();
            List<string> lstN = new List<string>();
            lst.Add("empgrade");
            lst.Add("empbranch");
            lst.Add("empdept");
            lst.Add("DivisionMaster");
            lst.Add("DesigMaster");

            // The two lists are filled in an interleaved order but each ends up with eight entries
            // that line up by index, e.g. "empunit" and "UnitName" both sit at index 5; keep them
            // in step when adding entries.
            lstN.Add("grade");
            lstN.Add("branch");
            lstN.Add("dept");
            lstN.Add("DivisionName");
            lstN.Add("DesigName");
            lstN.Add("UnitName");
            lst.Add("empunit");
            lstN.Add("GroupName");            
            lst.Add("empgroup");
            lstN.Add("CategoryName");
            lst.Add("empcategory");

            // Both flags are passed as false; the result is the page-field list built from the two
            // name lists.
            return objPageFieldDB.GetList(lst, lstN, false, false);
            
        }
    }
}
