/*
 * Builds the select commands for the master-table lookups of the search filters and hands them to
 * a SqlDataSource that the provider's database object prepares. Each public lookup passes its
 * fixed column list, an optional condition and its sort column to Fill. Fill assembles the text,
 * clears any earlier select parameters, sets the command and reports success in iRetCode. Fill
 * itself runs no query; the data source runs the command when it is bound.
 */
using System;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace BridaFen
{
    /// <summary>
    /// Master lists for the search filters: each lookup points a data source at one master table (company, grade,
    /// branch, department, division, unit, category, group, designation) with the columns the filter lists read.
    /// iRetCode is 0 when the data source was set up, 1 when that failed (the exception in GlobalFunctions.gException).
    /// pFilter, when given, is a further condition on the master table.
    /// </summary>
    public static partial class SearchData
    {
        /// <summary>Set by the callers before a lookup (0: every master row is listed).</summary>
        public static int isEmployee = 0;

        public static void GetCompany(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider)
        {
            // DISTINCT lists a company name only once even when several user_info rows carry it;
            // this lookup takes no filter, so every company is listed.
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select Distinct Com_name As [Company Name], CompId As CompId_Id From user_info", "", "Com_name");
        }

        public static void GradeMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select GradeId, grade From empgrade", pFilter, "grade");
        }

        public static void BranchMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select BranchId, branch From empbranch", pFilter, "branch");
        }

        public static void DepartmentMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            // The column is shown as Department but sorted by its own name dept, because orderBy
            // goes into the text as given.
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select DeptId, dept As Department From empdept", pFilter, "dept");
        }

        public static void DivisionMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            // The ids of division, unit, category, group and designation are aliased with an
            // underscore (Division_Id and so on); the bound lists see these aliases, not the
            // table's column names.
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select DivisionId As Division_Id, DivisionName From DivisionMaster", pFilter, "DivisionName");
        }

        public static void UnitMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select UnitId As Unit_Id, UnitName From Unit", pFilter, "UnitName");
        }

        public static void CategoryMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select CategoryId As Category_Id, CategoryName From Category", pFilter, "CategoryName");
        }

        public static void GroupMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select GroupId As Group_Id, GroupName From EmpGroup", pFilter, "GroupName");
        }

        public static void DesigMaster(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pFilter)
        {
            Fill(ref iRetCode, ref SqlDataSource1, mProvider, "Select DesigId As Desig_Id, DesigName From DesigMaster", pFilter, "DesigName");
        }

        private static void Fill(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string select, string pFilter, string orderBy)
        {
            try
            {
                IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
                string sql = select;
                // pFilter goes in as raw text right after Where, so it must be a complete
                // condition without a leading 'and'; e.g. GradeMaster with "GradeId = 3" gives
                // "Select GradeId, grade From empgrade Where GradeId = 3 Order By grade". A null
                // or empty filter lists every row.
                if (!string.IsNullOrEmpty(pFilter))
                    sql += " Where " + pFilter;
                sql += " Order By " + orderBy;
                // The data source is prepared first and its parameters are cleared before the
                // command is set, since these lookups use no parameters and any left from an
                // earlier use of the same data source would otherwise stay attached.
                objDB.GetSqlDataSource(ref SqlDataSource1);
                SqlDataSource1.SelectParameters.Clear();
                SqlDataSource1.SelectCommand = sql;
                iRetCode = 0;
            }
            catch (Exception ex)
            {
                // Any failure, including one from creating the database object, leaves the
                // exception in GlobalFunctions.gException and sets iRetCode to 1.
                GlobalFunctions.gException = ex;
                iRetCode = 1;
            }
        }
    }
}
