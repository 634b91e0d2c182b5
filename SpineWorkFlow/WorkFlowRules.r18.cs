// Written for the build (SpineWorkFlow was not shipped): the work module list its callers bind to a drop-down
// (WorkModule_ID value, WorkModule_Name text) and filter with "WorkModule_ID > 5000" for request desk modules.
using System;
using System.Text;
using System.Web.UI.WebControls;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>Sets the data source to the rows of WorkModule_Mast (by name); mRecordCount: the rows read.</summary>
        public static void WorkModule_Mast(ref int mRecordCount, ref SqlDataSource mSqlDataSource, string mProvider)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT WorkModule_Mast.WorkModule_ID, WorkModule_Mast.WorkModule_Name ");
            sb.Append(" FROM WorkModule_Mast ORDER BY WorkModule_Mast.WorkModule_Name ");
            mSqlDataSource.SelectParameters.Clear();
            mSqlDataSource.SelectCommand = sb.ToString();
            SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider).GetSqlDataSource(ref mSqlDataSource);
            System.Data.DataView dv = mSqlDataSource.Select(System.Web.UI.DataSourceSelectArguments.Empty) as System.Data.DataView;
            mRecordCount = dv == null ? 0 : dv.Count;
        }
    }
}
