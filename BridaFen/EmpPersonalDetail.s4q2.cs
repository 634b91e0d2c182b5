// Written for the build (BridaFen was not shipped): the driving licences of the employee and family for the
// self-service page driveLicInfo.aspx, from its caller.
using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>
        /// Points the data source at the driving licences of the employee and family (view DrivingLic_Self_FamDetails:
        /// the employee's own with SortOrder 0, then the family's).
        /// </summary>
        public void CallFill_DrivingLicWithEmpCode(ref SqlDataSource mSqlDataSource1, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = " Select SrNo, MemName, DrvLicenseNo, LicIssueDate, LicExpDate, TwoWheeler, ThreeWheeler, FourWheeler, VehicleDet, emp_code, SortOrder From DrivingLic_Self_FamDetails Where emp_code = ? Order By SortOrder, SrNo ";
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }
    }
}
