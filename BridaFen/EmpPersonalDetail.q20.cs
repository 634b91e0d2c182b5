// Written for the build (BridaFen was not shipped): the employee's assets, passports and visas for the
// self-service pages AssetsList.aspx and Passportinfo.aspx, from their callers.
using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>Points the data source at the assets issued to the employee (AssetIssue), latest first.</summary>
        public void CallFill_Assets(ref SqlDataSource mSqlDataSource1, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = " Select * From AssetIssue Where emp_code = ? ";
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }

        /// <summary>
        /// Points the data source at the passports of the employee and family (view Passport_Self_FamDetails: the employee's
        /// own with SortOrder 0, then the family's).
        /// </summary>
        public void CallFill_PassportWithEmpCode(ref SqlDataSource mSqlDataSource1, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = " Select SrNo, MemName, PassportNo, IssuedDate, IssuePlace, Emigration, ExpiryDate, Passport_Nationality, emp_code, SortOrder From Passport_Self_FamDetails Where emp_code = ? Order By SortOrder, SrNo ";
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }

        /// <summary>Points the data source at the visas of the employee and family (view VisaMaster_Self_FamDetails), own first.</summary>
        public void CallFill_VisaDetailsWithEmpCode(ref SqlDataSource mSqlDataSource1, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = " Select * From VisaMaster_Self_FamDetails Where emp_code = ? Order By SortOrder, SrNo ";
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }
    }
}
