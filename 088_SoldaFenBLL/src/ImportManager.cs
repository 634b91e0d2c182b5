/*
 * Sets up an import manager around a DalriTra object: the constructor decrypts its company code,
 * opens an ImportDB for that decrypted code, and loads optional constant page fields when none are
 * held yet. Public fields carry error text, page fields and constants for the rest of the class.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.DAL;
using SoldaFen.BO;
using SpineCommonLib;
using DraroTro;
#endregion
namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        #region global declaration
        private const string MYNAMESPACE = "SoldaFen.BLL.ImportManager";
        private string mGlobalProvider;
        private ImportDB objImportDB = null;
        private string mCompanyCode = string.Empty;
        private DalriTra objDalriTra = null;
        public string ErrorMsg = "";
        public string ServerPathForErrorLog = "";
        public List<PageField> PageFieldList = null;
        public List<EntityConstant> ConstantList = null;
        public Dictionary<string, List<object>> dictBOandBLL = new Dictionary<string, List<object>>();
        /// <summary>
        /// Starts with two empinfo fields, WebPass and do_resignOffer; only WebPass is given a
        /// caption.
        /// </summary>
        public List<PageField> lstAllowFieldBlank = new List<PageField>()
        { new PageField() { TabName="empinfo", FieldName="WebPass", FieldCaption="Web Password" }, new PageField() { TabName="empinfo", FieldName = "do_resignOffer" } };
        #endregion

        #region Constructor
        public ImportManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // ImportDB is built from this decrypted value, so decryption must run first.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objImportDB = new ImportDB(mCompanyCode);
            // Skips reloading when lstOptConstPageFieldList already holds entries.
            if (lstOptConstPageFieldList.Count < 1)
            {
                GetOptConstPageField();
            }
        }
        #endregion

    }
}
