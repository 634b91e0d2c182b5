/*
 * Wraps ConstantMasterDB so the salary screens can read a table field's constant list. The
 * constructor decrypts the session's company code once and hands it to the data layer. GetList
 * passes the table and field names straight through.
 */
using System.Collections.Generic;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineSalary.DAL;

namespace SpineSalary.BLL
{
    /// <summary>The constant lists (constmast) that fill the salary screens' drop-downs.</summary>
    public class ConstantMasterManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.ConstantMasterManager";
        private readonly DalriTra objDalriTra;
        private readonly ConstantMasterDB objConstantMasterDB;

        public ConstantMasterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // DalriTra holds the company code encrypted; ConstantMasterDB is given the decrypted
            // code.
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objConstantMasterDB = new ConstantMasterDB(mCompanyCode);
        }

        /// <summary>The items of one table's field, in stored order.</summary>
        public List<ConstantMaster> GetList(string TabName, string FieldName)
        {
            return objConstantMasterDB.GetList(TabName, FieldName);
        }
    }
}
