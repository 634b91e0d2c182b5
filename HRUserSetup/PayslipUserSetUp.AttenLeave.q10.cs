// Written for the build (HRUserSetup was not shipped): the attendance / leave switches of the AttenLeaveSett page. They
// stand in UserSetup under the setup types the page saves (GenerateDayInstance, ShowMemoTimeOnly, ConsiderEarlyHrsNOT,
// HalfOfMaxLateMark, BetweenWOPH, BetweenWOPHtoABS, BetweenWOPHtoAll, Swapping, PassWord); "1" = on.
using System;
using System.Data;
using System.Data.OleDb;

namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        /// <summary>
        /// Each holds the trimmed SetupValue text of the UserSetup row with the matching SetupType.
        /// It is null until getAttendanceSetting finds that row, and a later load that finds no row
        /// leaves the earlier value in place.
        /// </summary>
        public string Atten_GenerateDayInstance { get; set; }
        public string Atten_ShowMemoTimeOnly { get; set; }
        public string Atten_ConsiderEarlyHrsNOT { get; set; }
        public string Atten_HalfOfMaxLateMark { get; set; }
        public string Atten_BetweenWOPH { get; set; }
        public string Atten_BetweenWOPHtoABS { get; set; }
        public string Atten_BetweenWOPHtoAll { get; set; }
        public string Swapping { get; set; }
        public string Atten_PassWord { get; set; }

        /// <summary>Loads the attendance / leave switches.</summary>
        public void getAttendanceSetting()
        {
            try
            {
                OleDbCommand mCmd1 = null;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The nine names match the nine ? markers one to one. A new switch needs a name
                // here, another ? below and a case in the switch.
                string[] types = { "GenerateDayInstance", "ShowMemoTimeOnly", "ConsiderEarlyHrsNOT", "HalfOfMaxLateMark", "BetweenWOPH", "BetweenWOPHtoABS", "BetweenWOPHtoAll", "Swapping", "PassWord" };
                mCmd1.CommandText = " SELECT SetupType, SetupValue FROM UserSetup WHERE SetupType IN (?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                // OleDb binds ? markers by position, so the "@SetupType" + i names only need to be
                // distinct. The order of types is the order of the markers.
                for (int i = 0; i < types.Length; i++)
                    mCmd1.Parameters.Add("@SetupType" + i, OleDbType.VarChar).Value = types[i];
                // Only the command's text and parameter collection are handed to
                // objDB.ExecDataSet.
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // With no result set every switch keeps the value it already had.
                if (ds == null || ds.Tables.Count == 0)
                    return;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Convert.ToString gives "" for a DBNull SetupValue, so a row with no value
                    // sets its switch to "" rather than null.
                    string value = Convert.ToString(dr["SetupValue"]).Trim();
                    // The match is exact and case-sensitive after trimming, so a row typed
                    // "swapping" sets nothing. With duplicate rows for one type, the last row read
                    // wins.
                    switch (Convert.ToString(dr["SetupType"]).Trim())
                    {
                        case "GenerateDayInstance": Atten_GenerateDayInstance = value; break;
                        case "ShowMemoTimeOnly": Atten_ShowMemoTimeOnly = value; break;
                        case "ConsiderEarlyHrsNOT": Atten_ConsiderEarlyHrsNOT = value; break;
                        case "HalfOfMaxLateMark": Atten_HalfOfMaxLateMark = value; break;
                        case "BetweenWOPH": Atten_BetweenWOPH = value; break;
                        case "BetweenWOPHtoABS": Atten_BetweenWOPHtoABS = value; break;
                        case "BetweenWOPHtoAll": Atten_BetweenWOPHtoAll = value; break;
                        case "Swapping": Swapping = value; break;
                        case "PassWord": Atten_PassWord = value; break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is kept in ex and not thrown. Switches assigned before it keep their
                // new values, so a caller must check ex to know the load was partial.
                this.ex = ex;
            }
        }
    }
}
