// Written for the build (HRUserSetup was not shipped): the save of a settings page's UserSetup rows and the further
// travel desk and flexi basket settings their settings pages (062_ASP TravelDeskWebSetting, 515_part FlexiBasketSett) read, from their callers.
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public string MakeRemarkMandatory { get; set; }
        public string DoNotAllowSameCity { get; set; }
        public string MakeTravelLocationOptional { get; set; }
        public string HideReportingDateTime { get; set; }
        public string ShowTourOnTravelRequest { get; set; }
        public string AllowPastXXDaysTravelRequest { get; set; }
        public string FlexiBasketColumn { get; set; }
        public string FlexiFillEmailEmp { get; set; }

        /// <summary>
        /// Saves a settings page's table (columns SetupType, SetupValue, DisplayValue) into UserSetup in one
        /// transaction: the rows of the group (DisplayValue = mDisplayValue) are removed, then each setting is
        /// updated where its SetupType stands, else inserted. False (and ex set) when the save fails.
        /// </summary>
        public bool SaveUserSetup(DataTable dt, string mDisplayValue)
        {
            OleDbCommand dbCommand = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref dbCommand);
                objDB.BeginTrans();
                dbCommand.CommandText = "DELETE FROM UserSetup Where DisplayValue= ? ";
                dbCommand.Parameters.Clear();
                dbCommand.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = mDisplayValue;
                objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
                foreach (DataRow dr in dt.Rows)
                {
                    dbCommand.CommandText = "Select SetupType from UserSetup Where SetupType = ?";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add("@SetupType", OleDbType.VarChar).Value = Convert.ToString(dr["SetupType"]);
                    bool exists;
                    using (DbDataReader reader = objDB.TransReader(dbCommand.CommandText, dbCommand.Parameters))
                        exists = reader.HasRows;
                    dbCommand.CommandText = exists
                        ? "Update UserSetup Set DisplayValue = ?, SetupValue = ? Where SetupType = ?"
                        : "Insert into UserSetup(DisplayValue, SetupValue, SetupType) Values (?, ?, ?)";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = Convert.ToString(dr["DisplayValue"]);
                    dbCommand.Parameters.Add("@SetupValue", OleDbType.VarChar).Value = Convert.ToString(dr["SetupValue"]);
                    dbCommand.Parameters.Add("@SetupType", OleDbType.VarChar).Value = Convert.ToString(dr["SetupType"]);
                    objDB.ExecTrans(dbCommand.CommandText, dbCommand.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                objDB.RollbackTrans();
                return false;
            }
        }
    }
}
