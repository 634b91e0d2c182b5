using System;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace BridaFen
{
    public static partial class SearchData
    {
        /// <summary>
        /// The multi-group types for the multi-group filter: setupValue is the caption shown, mSetupType the type's number
        /// (the filter reads empinfo.Group + that number).
        /// </summary>
        public static DataSet MultiGroupMaster(string mProvider)
        {
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            OleDbCommand mCmd1 = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT GroupCaption AS setupValue, Id AS mSetupType FROM MultiGroupTypeMaster ORDER BY Id ";
            return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
        }

        /// <summary>The values of one multi-group type (GroupMultiId, GroupMultiName), by name.</summary>
        public static DataTable MultiGroupMasterValueList(string mProvider, string pGroupType)
        {
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            OleDbCommand mCmd1 = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT GroupMultiId, GroupMultiName FROM GroupMultiMast WHERE GroupMultiType = ? ORDER BY GroupMultiName ";
            mCmd1.Parameters.Add("@GroupMultiType", OleDbType.VarChar).Value = Convert.ToString(pGroupType ?? "");
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : new DataTable();
        }
    }
}
