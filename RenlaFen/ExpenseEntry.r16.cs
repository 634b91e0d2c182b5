// Travel types (table TravelTypeMaster: TravelTypeID, TravelType, as DataUpgradeDB creates it), kept by TravelDesk/TravelTypeMaster.aspx.
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using WebConnection;

namespace RenlaFen
{
    public partial class ExpenseEntry
    {
        public int TravelTypeID { get; set; }
        public string TravelType { get; set; }

        /// <summary>Adds the travel type (TravelTypeID 0: next id) or renames it.</summary>
        public bool Savefill_TravelTypeMaster()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                if (TravelTypeID == 0)
                {
                    // The INSERT lists TravelType before TravelTypeID, the same order as the
                    // UPDATE's placeholders. OleDb binds "?" by position, not by name, so the
                    // single parameter list built below works for both statements.
                    mCmd1.CommandText = " INSERT INTO TravelTypeMaster (TravelType, TravelTypeID) VALUES (?, ?) ";
                    // The id is stored in the property before the parameters are built, so the
                    // INSERT uses it and the object keeps it afterwards. A later
                    // Savefill_TravelTypeMaster call on the same object therefore updates this row
                    // instead of adding another.
                    TravelTypeID = DbCommon.GetMaxID("TravelTypeMaster", "TravelTypeID", this.mProvider);
                }
                else
                {
                    mCmd1.CommandText = " UPDATE TravelTypeMaster SET TravelType = ? WHERE TravelTypeID = ? ";
                }
                // mCmd1 is shared by every method in the class, so parameters left from an earlier
                // call are cleared first. Otherwise the positional "?" markers would bind to stale
                // values.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TravelType", OleDbType.VarChar).Value = TravelType;
                mCmd1.Parameters.Add("@TravelTypeID", OleDbType.Integer).Value = TravelTypeID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                // The exception is kept in ex so the caller can read it after seeing false.
                ex = e;
                return false;
            }
        }

        /// <summary>True when a travel type of that name (any case) is already there.</summary>
        public bool CheckTravelTypeMasterEntryExist(string pTravelType)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            // The column is upper-cased here and the argument is upper-cased below, so "air" finds
            // a stored "Air". This method has no try block, so a database failure reaches the
            // caller instead of ex.
            mCmd1.CommandText = " SELECT TravelTypeID FROM TravelTypeMaster WHERE UPPER(TravelType) = ? ";
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@TravelType", OleDbType.VarChar).Value = Convert.ToString(pTravelType).ToUpper();
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            // Any matching row counts, including the row being edited. A rename that keeps the
            // same name therefore also returns true.
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>Deletes the travel type; false when it can't go (still used by another entry).</summary>
        public bool DeleteTravelTypeMaster(string pTravelTypeID)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = " DELETE FROM TravelTypeMaster WHERE TravelTypeID = ? ";
                mCmd1.Parameters.Clear();
                // Any exception from the delete, not only one caused by the row still being
                // referenced, ends in the catch and gives false.
                mCmd1.Parameters.Add("@TravelTypeID", OleDbType.Integer).Value = (int)Val(pTravelTypeID);
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>Points the grid's data source at the travel types, by name.</summary>
        public void GetTravelTypeMasterList(ref SqlDataSource mSqlDataSource1)
        {
            // No parameters are used. The data source runs this text itself once
            // objDB.GetSqlDataSource has set it up with the provider name and connection string
            // assigned below.
            mSqlDataSource1.SelectCommand = " SELECT TravelTypeID, TravelType FROM TravelTypeMaster ORDER BY TravelType ";
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>Loads TravelTypeID and TravelType of one travel type.</summary>
        public void GetTravelTypeMasterDetails(int pTravelTypeID)
        {
            // The fields are reset first, so an id with no row leaves TravelTypeID 0 and
            // TravelType "". A Savefill_TravelTypeMaster call after that would then insert a new
            // travel type instead of updating one.
            TravelTypeID = 0; TravelType = "";
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.CommandText = " SELECT TravelTypeID, TravelType FROM TravelTypeMaster WHERE TravelTypeID = ? ";
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@TravelTypeID", OleDbType.Integer).Value = pTravelTypeID;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            TravelTypeID = (int)Val(ds.Tables[0].Rows[0]["TravelTypeID"]);
            TravelType = Convert.ToString(ds.Tables[0].Rows[0]["TravelType"]);
        }

        // Expense cities (table ExpenseCityMaster: CityID, CityName, CityTypeID; types in ExpenseCityType: CityTypeID, CityType), kept by Expense/ExpenseCityMaster.aspx.
        public int ExpenseCityID { get; set; }
        public string ExpenseCityName { get; set; }
        public int ExpenseCityTypeID { get; set; }

        /// <summary>Adds the city (ExpenseCityID 0: next id) or changes its name and type.</summary>
        public bool Savefill_ExpenseCityMaster()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                if (ExpenseCityID == 0)
                {
                    // The columns are in the same order as the UPDATE's placeholders (name, type,
                    // id), so the three parameters added below fit either statement.
                    mCmd1.CommandText = " INSERT INTO ExpenseCityMaster (CityName, CityTypeID, CityID) VALUES (?, ?, ?) ";
                    // As with travel types, the new id stays in ExpenseCityID, so saving the same
                    // object again updates this city.
                    ExpenseCityID = DbCommon.GetMaxID("ExpenseCityMaster", "CityID", this.mProvider);
                }
                else
                {
                    mCmd1.CommandText = " UPDATE ExpenseCityMaster SET CityName = ?, CityTypeID = ? WHERE CityID = ? ";
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CityName", OleDbType.VarChar).Value = ExpenseCityName;
                mCmd1.Parameters.Add("@CityTypeID", OleDbType.Integer).Value = ExpenseCityTypeID;
                mCmd1.Parameters.Add("@CityID", OleDbType.Integer).Value = ExpenseCityID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>True when a city of that name (any case) is already there.</summary>
        public bool CheckExpenseCityMasterEntryExist(string pCityName)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            // The name match ignores case. CityTypeID plays no part, so the same name under a
            // different type still counts as existing.
            mCmd1.CommandText = " SELECT CityID FROM ExpenseCityMaster WHERE UPPER(CityName) = ? ";
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@CityName", OleDbType.VarChar).Value = Convert.ToString(pCityName).ToUpper();
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>Deletes the city; false when it can't go (still used by another entry).</summary>
        public bool DeleteExpenseCityMaster(string pCityID)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = " DELETE FROM ExpenseCityMaster WHERE CityID = ? ";
                mCmd1.Parameters.Clear();
                // As with travel types, any failure of the delete gives false, with the exception
                // kept in ex.
                mCmd1.Parameters.Add("@CityID", OleDbType.Integer).Value = (int)Val(pCityID);
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>Points the grid's data source at the cities with their type names (columns CityID, CityName, CityTypeID, CityType).</summary>
        public void GetExpenseCityMasterList(ref SqlDataSource mSqlDataSource1)
        {
            // The LEFT JOIN keeps cities whose CityTypeID has no row in ExpenseCityType; their
            // CityType comes back null. An inner join would drop them from the grid.
            mSqlDataSource1.SelectCommand = " SELECT ExpenseCityMaster.CityID, ExpenseCityMaster.CityName, ExpenseCityMaster.CityTypeID, ExpenseCityType.CityType " +
                " FROM ExpenseCityMaster LEFT JOIN ExpenseCityType ON ExpenseCityType.CityTypeID = ExpenseCityMaster.CityTypeID ORDER BY ExpenseCityMaster.CityName ";
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>Loads ExpenseCityID, ExpenseCityName and ExpenseCityTypeID of one city.</summary>
        public void GetExpenseCityMasterDetails(int pCityID)
        {
            // All three fields are reset, so an unknown id leaves ExpenseCityID 0. A following
            // save then inserts a new city.
            ExpenseCityID = 0; ExpenseCityName = ""; ExpenseCityTypeID = 0;
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.CommandText = " SELECT CityID, CityName, CityTypeID FROM ExpenseCityMaster WHERE CityID = ? ";
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@CityID", OleDbType.Integer).Value = pCityID;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            ExpenseCityID = (int)Val(ds.Tables[0].Rows[0]["CityID"]);
            ExpenseCityName = Convert.ToString(ds.Tables[0].Rows[0]["CityName"]);
            // The type id is read into ExpenseCityTypeID, the value the city-type list returned by
            // GetCityTypeName is keyed on.
            ExpenseCityTypeID = (int)Val(ds.Tables[0].Rows[0]["CityTypeID"]);
        }

        /// <summary>The city types (CityTypeID, CityType) by name.</summary>
        public DataTable GetCityTypeName()
        {
            SpineGlobal.GetCommand(ref mCmd1);
            // The query takes no parameters. The clear still matters because ExecDataSet receives
            // the shared command's parameter collection.
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT CityTypeID, CityType FROM ExpenseCityType ORDER BY CityType ";
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            // The method returns null only when no dataset or table comes back. When there are no
            // city types, it returns an empty table.
            return (ds == null || ds.Tables.Count == 0) ? null : ds.Tables[0];
        }
    }
}
