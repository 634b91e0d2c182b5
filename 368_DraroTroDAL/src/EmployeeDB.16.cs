/*
 * Copies company-wide application setup values onto a single employee's records, and also supplies
 * a fixed list of country names. The setup method takes the first entry for each setup type from
 * the list passed in. It writes those values into empinfo and EmpUserLogin with two UPDATE
 * statements, then adds optional rows for the attendance group, team, discussion group and
 * approver. Every statement reuses the caller's OleDbCommand and the class's StringBuilder field
 * sb, and runs through objDB.ExecTrans. The method stops and returns false as soon as a statement
 * reports zero or fewer affected rows, or any exception is thrown.
 */
using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using SpineCommonLib.Interface;
using static SpineCommonLib.SpineException;
using static Microsoft.VisualBasic.Conversion;

using DraroTro.BO;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineDBCommon;
using SpineDBCommon.Interface;


namespace DraroTro.DAL
{
    public partial class EmployeeDB :IMaster<Employee,Int32>
    {
        #region "Private Methods"

        /// <summary>
        /// Returns true when every applicable statement affected at least one row, and false at the
        /// first statement that did not or on any exception. A null lstAppSetup skips all database
        /// work and returns true. Statements run in a fixed order: empinfo update, EmpUserLogin
        /// update, then the four optional inserts. After a failure none of the later statements
        /// run.
        /// </summary>
        private bool SetEmpDefaultSettingForHRMS(Employee obj, ref OleDbCommand mCmd1 , List<AppSetUp> lstAppSetup)
        {
            // All values start empty, so a setup type absent from the list leaves its value empty
            // rather than null.
            string stWebAllowed = string.Empty;
            string stGreet = string.Empty;
            string stCardPunchAllowed = string.Empty;
            string stCalendar = string.Empty;
            string stAutoShift = string.Empty;
            string stMobileLoginApproval = string.Empty;
            string stMarkMobileAttenFlag = string.Empty;
            string stMarkAttenByWeb = string.Empty;
            string stAttenGroup = string.Empty;
            string stExpenseGroup = string.Empty;
            string stPMSCategoryId = string.Empty;
            string stTravelReqGroupId = string.Empty;
            string stRequestDeskGroupId = string.Empty;
            string stLeaveGroup = string.Empty;
            string stDiscussGroupId = string.Empty;
            string stTrainingGroupId = string.Empty;
            string stApproverStatus = string.Empty;

            try
            {
                // A null list means there are no defaults to apply, so the method falls straight
                // through to return true.
                if (lstAppSetup != null)
                {
                    // Only the first entry with a matching SetupType is used; any later duplicates
                    // of the same type are ignored.
                    stWebAllowed = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "AllowWeblogin")?.FirstOrDefault()?.SetupValue);
                    stGreet = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "Greetings")?.FirstOrDefault()?.SetupValue);
                    stCardPunchAllowed = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "MultiCardPunchEntry")?.FirstOrDefault()?.SetupValue);
                    stCalendar = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "HolidayCalendar")?.FirstOrDefault()?.SetupValue);
                    stAutoShift = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "AssignAutoShift")?.FirstOrDefault()?.SetupValue);
                    stMobileLoginApproval = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "MobileLogin")?.FirstOrDefault()?.SetupValue);
                    stMarkMobileAttenFlag = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "MobileMarkIn/Out")?.FirstOrDefault()?.SetupValue);
                    stMarkAttenByWeb = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "MarkAttenPunchOnLogin")?.FirstOrDefault()?.SetupValue);
                    stAttenGroup = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "AttendanceGroup")?.FirstOrDefault()?.SetupValue);
                    stExpenseGroup = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "ExpenseGroup")?.FirstOrDefault()?.SetupValue);
                    stPMSCategoryId = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "PMSCategory")?.FirstOrDefault()?.SetupValue);
                    stTravelReqGroupId = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "TravelRequestGroup")?.FirstOrDefault()?.SetupValue);
                    stRequestDeskGroupId = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "RequestDeskGroup")?.FirstOrDefault()?.SetupValue);
                    stLeaveGroup = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "LeavePlanner")?.FirstOrDefault()?.SetupValue);
                    stDiscussGroupId = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "DiscussionGroup")?.FirstOrDefault()?.SetupValue);
                    stTrainingGroupId = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "TrainingGroup")?.FirstOrDefault()?.SetupValue);
                    stApproverStatus = Convert.ToString(lstAppSetup?.Where(x => x.SetupType == "AssignApprover")?.FirstOrDefault()?.SetupValue);

                    // The user-setup lookup receives the same mCmd1 by ref, so it shares the
                    // caller's command object with the statements below.
                    UserSetupDB objUserSetup = new UserSetupDB(mCompanyCode, objDB);

                    UserSetup objUserSetupItem = objUserSetup.GetUserSetupItem("CodeOfConduct", "OtherWebSetUp", ref mCmd1);
                    // A "Y" value for the CodeOfConduct / OtherWebSetUp user setting forces web
                    // login off ("0") whatever AllowWeblogin says. A missing item leaves the
                    // AllowWeblogin value unchanged.
                    stWebAllowed = (objUserSetupItem?.SetupValue == "Y" ? "0" : stWebAllowed);

                    // Assigns a fresh builder to the shared sb field; later statements reuse it
                    // through sb.Clear().
                    sb = new StringBuilder();

                    // OleDb binds "?" placeholders by position, not by name, so the Parameters.Add
                    // calls below must stay in the same order as the placeholders in this SQL.
                    sb.Append(" Update empinfo set ");
                    sb.Append(" WebFlag = ? , EmpGreet = ? , CardPunch = ? , ");
                    sb.Append(" EmpCalendar = ? , MarkWebAtten = ? , PMSCategoryId = ? ");
                    sb.Append(" Where emp_code = ? ");

                    mCmd1.CommandText = sb.ToString();
                    // The command object is reused for every statement, so parameters from the
                    // previous statement must be cleared before new ones are added.
                    mCmd1.Parameters.Clear();
                    // The setting is used only when MakerCheckerType is empty or Checker is "Y";
                    // otherwise WebFlag is 0. For example, MakerCheckerType "M" with Checker "N"
                    // gives 0, while MakerCheckerType "" gives Convert.ToByte(stWebAllowed).
                    // Convert.ToByte on text needs a number from 0 to 255; empty or non-numeric
                    // text throws FormatException, which ends in the catch block and returns
                    // false.
                    mCmd1.Parameters.Add("@WebFlag", OleDbType.TinyInt).Value = (!(!string.IsNullOrEmpty(obj.MakerCheckerType) && obj.Checker != "Y") ? Convert.ToByte(stWebAllowed ?? "") : Convert.ToByte(0));
                    mCmd1.Parameters.Add("@EmpGreet", OleDbType.VarChar).Value = Convert.ToString(stGreet ?? "");
                    // Same 0–255 numeric requirement as WebFlag: an empty MultiCardPunchEntry
                    // value throws here and the method returns false.
                    mCmd1.Parameters.Add("@CardPunch", OleDbType.TinyInt).Value = Convert.ToByte(stCardPunchAllowed ?? "");
                    mCmd1.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = Convert.ToString(stCalendar ?? "");
                    mCmd1.Parameters.Add("@MarkWebAtten", OleDbType.TinyInt).Value = Convert.ToByte(stMarkAttenByWeb ?? "");
                    // Val reads the leading number and yields 0 for empty text. For example,
                    // Val("7") is 7.0, which Convert.ToInt32 turns into 7, and Val("") becomes 0.
                    // This makes id fields tolerant of missing setup entries, unlike the byte
                    // flags.
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = Convert.ToInt32(Val(stPMSCategoryId));
                    // emp_code comes last because it fills the final placeholder, the one in the
                    // WHERE clause.
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;

                    // A count of zero or less means no empinfo row matched this emp_code, so the
                    // method stops before touching the login table.
                    int stRet = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // Returning here skips the EmpUserLogin update and all of the optional
                    // inserts.
                    if (stRet <= 0) return false;

                    sb.Clear();
                    // Second update: copies the shift, mobile and group defaults into the
                    // employee's login row, again keyed by emp_code in the last placeholder.
                    sb.Append(" Update EmpUserLogin set ");
                    sb.Append(" AssignAutoShift = ? , MobiFlag = ? , IsMobileMarkInOut = ? , ");
                    sb.Append(" ExpenseGroupId = ? , TravelRequestGroupId = ? , QueryRequestGroupId = ? , ");
                    sb.Append(" TrGroupId = ? ");
                    sb.Append(" Where emp_code = ? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // AssignAutoShift, MobileLogin and MobileMarkIn/Out must each hold numeric
                    // text from 0 to 255 for these byte conversions to succeed.
                    mCmd1.Parameters.Add("@AssignAutoShift", OleDbType.TinyInt).Value = Convert.ToByte(stAutoShift ?? "");
                    mCmd1.Parameters.Add("@MobiFlag", OleDbType.TinyInt).Value = Convert.ToByte(stMobileLoginApproval ?? "");
                    mCmd1.Parameters.Add("@IsMobileMarkInOut", OleDbType.TinyInt).Value = Convert.ToByte(stMarkMobileAttenFlag ?? "");
                    // The group ids go through Val, so a missing entry stores 0 instead of
                    // throwing.
                    mCmd1.Parameters.Add("@ExpenseGroupId", OleDbType.Integer).Value = Convert.ToInt32(Val(stExpenseGroup));
                    mCmd1.Parameters.Add("@TravelRequestGroupId", OleDbType.Integer).Value = Convert.ToInt32(Val(stTravelReqGroupId));
                    mCmd1.Parameters.Add("@QueryRequestGroupId", OleDbType.Integer).Value = Convert.ToInt32(Val(stRequestDeskGroupId));
                    mCmd1.Parameters.Add("@TrGroupId", OleDbType.Integer).Value = Convert.ToInt32(Val(stTrainingGroupId));
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;

                    stRet = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // Zero affected rows means there was no EmpUserLogin row for this employee;
                    // the optional inserts below are then skipped.
                    if (stRet <= 0) return false;

                    // An attendance-group row is inserted only when the AttendanceGroup setting
                    // parses to a non-zero id. Empty or "0" adds no row and does not count as
                    // failure.
                    if (Convert.ToInt32(Val(stAttenGroup)) != 0)
                    {
                        sb.Clear();
                        sb.Append(" INSERT INTO EmpAttenGroup(");
                        sb.Append(" Emp_Code, AttenGroupId)");
                        sb.Append(" VALUES(?,?)");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = obj.emp_code;
                        mCmd1.Parameters.Add("@AttenGroupId", OleDbType.Integer).Value = Convert.ToInt32(Val(stAttenGroup));

                        stRet = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        if (stRet <= 0) return false;
                    }

                    // The LeavePlanner setting supplies the TeamId. As above, a value of 0 or an
                    // empty value means the employee is not added to any team.
                    if (Convert.ToInt32(Val(stLeaveGroup)) != 0)
                    {
                        sb.Clear();
                        sb.Append(" INSERT INTO TeamTrans(");
                        sb.Append(" TeamTransId, TeamId, Emp_code, IsPublic, IsDefaultMember, Team_IsSupervisor)");
                        sb.Append(" VALUES(?, ?, ?, ?, ?, ?)");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        // The row's key comes from DBCommon.GetMaxID for TeamTrans.TeamTransId and
                        // is read while the command is being built, just before the insert runs.
                        mCmd1.Parameters.Add("@TeamTransId", OleDbType.Integer).Value = DBCommon.GetMaxID("TeamTrans", "TeamTransId", mProvider, objDB);
                        mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = Convert.ToInt32(Val(stLeaveGroup));
                        mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = obj.emp_code;
                        // New team members are added as public (1), not a default member (0) and
                        // not a supervisor (0).
                        mCmd1.Parameters.Add("@IsPublic", OleDbType.Integer).Value = 1;
                        mCmd1.Parameters.Add("@IsDefaultMember", OleDbType.Integer).Value = 0;
                        mCmd1.Parameters.Add("@Team_IsSupervisor", OleDbType.Integer).Value = 0;

                        stRet = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        if (stRet <= 0) return false;
                    }

                    // A discussion-group membership is added only for a non-zero DiscussionGroup
                    // id.
                    if (Convert.ToInt32(Val(stDiscussGroupId)) != 0)
                    {
                        sb.Clear();
                        sb.Append(" INSERT INTO DiscussGroupTrans(");
                        sb.Append(" DGId , Emp_code)");
                        sb.Append(" VALUES(?, ?)");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@DGId", OleDbType.Integer).Value = Convert.ToInt32(Val(stDiscussGroupId));
                        mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = obj.emp_code;

                        stRet = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        if (stRet <= 0) return false;
                    }

                    // Unlike the id checks above, this compares text exactly: only the string "1"
                    // qualifies, so values like "01" or " 1" insert nothing.
                    if (stApproverStatus == "1")
                    {
                        sb.Clear();
                        sb.Append(" INSERT INTO WorkFlow_EmpInfo(");
                        sb.Append(" Emp_Code, Apr_Level_Id, Apr_Emp_Code)");
                        sb.Append(" VALUES(?, ?, ?)");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = obj.emp_code;
                        // A level-1 approver row is created with the employee as their own
                        // approver (Apr_Emp_Code equals Emp_Code).
                        mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer).Value = 1;
                        mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = obj.emp_code;

                        stRet = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        if (stRet <= 0) return false;
                    }
                }

                // Reached with the null-list shortcut, or when every executed statement affected
                // at least one row.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged against the type resolved from MYNAMESPACE, and false is
                // returned, so callers see the same result as a zero-row failure and get no
                // exception.
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot set employee default settings.", ex, thisType, SpineExceptionType.Error);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Builds a new list on every call, so callers may sort or change it without affecting
        /// other callers. The 186 names are upper-case and added in alphabetical order, which is
        /// the order callers receive them in.
        /// </summary>
        public List<string> GetCountriesList()
        {
            List<string> _stCountries = new List<string>();
            // Calling ToString on a string literal returns the same string, so each entry is
            // simply the literal text.
            _stCountries.Add("AFGHANISTAN".ToString());
            _stCountries.Add("ALBANIA".ToString());
            _stCountries.Add("ALGERIA".ToString());
            _stCountries.Add("ANDORRA".ToString());
            _stCountries.Add("ANGOLA".ToString());
            _stCountries.Add("ANTIGUA AND BARBUDA".ToString());
            _stCountries.Add("ARGENTINA".ToString());
            _stCountries.Add("ARMENIA".ToString());
            _stCountries.Add("AUSTRALIA".ToString());
            _stCountries.Add("AUSTRIA".ToString());
            _stCountries.Add("AZERBAIJAN".ToString());
            _stCountries.Add("BAHAMAS".ToString());
            _stCountries.Add("BAHRAIN".ToString());
            _stCountries.Add("BANGLADESH".ToString());
            _stCountries.Add("BARBADOS".ToString());
            _stCountries.Add("BELARUS".ToString());
            _stCountries.Add("BELGIUM".ToString());
            _stCountries.Add("BELIZE".ToString());
            _stCountries.Add("BENIN".ToString());
            _stCountries.Add("BHUTAN".ToString());
            _stCountries.Add("BOLIVIA".ToString());
            _stCountries.Add("BOSNIA AND HERZEGOVINA".ToString());
            _stCountries.Add("BOTSWANA".ToString());
            _stCountries.Add("BRAZIL".ToString());
            _stCountries.Add("BRUNEI DARUSSALAM".ToString());
            _stCountries.Add("BULGARIA".ToString());
            _stCountries.Add("BURKINA FASO".ToString());
            _stCountries.Add("BURUNDI".ToString());
            _stCountries.Add("CAMBODIA".ToString());
            _stCountries.Add("CAMEROON".ToString());
            _stCountries.Add("CANADA".ToString());
            _stCountries.Add("CAPE VERDE".ToString());
            _stCountries.Add("CENTRAL AFRICAN REPUBLIC".ToString());
            _stCountries.Add("CHAD".ToString());
            _stCountries.Add("CHILE".ToString());
            _stCountries.Add("CHINA".ToString());
            _stCountries.Add("COLOMBIA".ToString());
            _stCountries.Add("COMOROS".ToString());
            _stCountries.Add("CONGO".ToString());
            _stCountries.Add("COSTA RICA".ToString());
            _stCountries.Add("COTE D'IVOIRE".ToString());
            _stCountries.Add("CROATIA".ToString());
            _stCountries.Add("CUBA".ToString());
            _stCountries.Add("CYPRUS".ToString());
            _stCountries.Add("CZECH REPUBLIC".ToString());
            _stCountries.Add("DENMARK".ToString());
            _stCountries.Add("DJIBOUTI".ToString());
            _stCountries.Add("DOMINICA".ToString());
            _stCountries.Add("DOMINICAN REPUBLIC".ToString());
            _stCountries.Add("ECUADOR".ToString());
            _stCountries.Add("EGYPT".ToString());
            _stCountries.Add("EL SALVADOR".ToString());
            _stCountries.Add("EQUATORIAL GUINEA".ToString());
            _stCountries.Add("ERITREA".ToString());
            _stCountries.Add("ESTONIA".ToString());
            _stCountries.Add("ETHIOPIA".ToString());
            _stCountries.Add("FIJI".ToString());
            _stCountries.Add("FINLAND".ToString());
            _stCountries.Add("FRANCE".ToString());
            _stCountries.Add("GABON".ToString());
            _stCountries.Add("GAMBIA".ToString());
            _stCountries.Add("GEORGIA".ToString());
            _stCountries.Add("GERMANY".ToString());
            _stCountries.Add("GHANA".ToString());
            _stCountries.Add("GREECE".ToString());
            _stCountries.Add("GRENADA".ToString());
            _stCountries.Add("GUATEMALA".ToString());
            _stCountries.Add("GUINEA".ToString());
            _stCountries.Add("GUINEA BISSAU".ToString());
            _stCountries.Add("GUYANA".ToString());
            _stCountries.Add("HAITI".ToString());
            _stCountries.Add("HONDURAS".ToString());
            _stCountries.Add("HUNGARY".ToString());
            _stCountries.Add("ICELAND".ToString());
            _stCountries.Add("INDIA".ToString());
            _stCountries.Add("INDONESIA".ToString());
            _stCountries.Add("IRAN (ISLAMIC REPUBLIC OF)".ToString());
            _stCountries.Add("IRAQ".ToString());
            _stCountries.Add("IRELAND".ToString());
            _stCountries.Add("ISRAEL".ToString());
            _stCountries.Add("ITALY".ToString());
            _stCountries.Add("JAMAICA".ToString());
            _stCountries.Add("JAPAN".ToString());
            _stCountries.Add("JORDAN".ToString());
            _stCountries.Add("KAZAKHSTAN".ToString());
            _stCountries.Add("KENYA".ToString());
            _stCountries.Add("KIRIBATI".ToString());
            _stCountries.Add("KUWAIT".ToString());
            _stCountries.Add("KYRGYZSTAN".ToString());
            _stCountries.Add("LATVIA".ToString());
            _stCountries.Add("LEBANON".ToString());
            _stCountries.Add("LESOTHO".ToString());
            _stCountries.Add("LIBERIA".ToString());
            _stCountries.Add("LIBYAN ARAB JAMAHIRIYA".ToString());
            _stCountries.Add("LIECHTENSTEIN".ToString());
            _stCountries.Add("LITHUANIA".ToString());
            _stCountries.Add("LUXEMBOURG".ToString());
            _stCountries.Add("MADAGASCAR".ToString());
            _stCountries.Add("MALAWI".ToString());
            _stCountries.Add("MALAYSIA".ToString());
            _stCountries.Add("MALDIVES".ToString());
            _stCountries.Add("MALI".ToString());
            _stCountries.Add("MALTA".ToString());
            _stCountries.Add("MARSHALL ISLANDS".ToString());
            _stCountries.Add("MAURITANIA".ToString());
            _stCountries.Add("MAURITIUS".ToString());
            _stCountries.Add("MEXICO".ToString());
            _stCountries.Add("MONACO".ToString());
            _stCountries.Add("MONGOLIA".ToString());
            _stCountries.Add("MOROCCO".ToString());
            _stCountries.Add("MOZAMBIQUE".ToString());
            _stCountries.Add("MYANMAR (BURMA)".ToString());
            _stCountries.Add("NAMIBIA".ToString());
            _stCountries.Add("NAURU".ToString());
            _stCountries.Add("NEPAL".ToString());
            _stCountries.Add("NETHERLANDS".ToString());
            _stCountries.Add("NEW ZEALAND".ToString());
            _stCountries.Add("NICARAGUA".ToString());
            _stCountries.Add("NIGER".ToString());
            _stCountries.Add("NIGERIA".ToString());
            _stCountries.Add("NORWAY".ToString());
            _stCountries.Add("OMAN".ToString());
            _stCountries.Add("PAKISTAN".ToString());
            _stCountries.Add("PALAU".ToString());
            _stCountries.Add("PANAMA".ToString());
            _stCountries.Add("PAPUA NEW GUINEA".ToString());
            _stCountries.Add("PARAGUAY".ToString());
            _stCountries.Add("PERU".ToString());
            _stCountries.Add("PHILIPPINES".ToString());
            _stCountries.Add("POLAND".ToString());
            _stCountries.Add("PORTUGAL".ToString());
            _stCountries.Add("QATAR".ToString());
            _stCountries.Add("REPUBLIC OF KOREA".ToString());
            _stCountries.Add("REPUBLIC OF MOLDOVA".ToString());
            _stCountries.Add("ROMANIA".ToString());
            _stCountries.Add("RUSSIAN FEDERATION".ToString());
            _stCountries.Add("RWANDA".ToString());
            _stCountries.Add("SAINT KITTS AND NEVIS".ToString());
            _stCountries.Add("SAINT LUCIA".ToString());
            _stCountries.Add("SAMOA".ToString());
            _stCountries.Add("SAN MARINO".ToString());
            _stCountries.Add("SAO TOME AND PRINCIPE".ToString());
            _stCountries.Add("SAUDI ARABIA".ToString());
            _stCountries.Add("SENEGAL".ToString());
            _stCountries.Add("SERBIA AND MONTENEGRO".ToString());
            _stCountries.Add("SEYCHELLES".ToString());
            _stCountries.Add("SIERRA LEONE".ToString());
            _stCountries.Add("SINGAPORE".ToString());
            _stCountries.Add("SLOVAKIA".ToString());
            _stCountries.Add("SLOVENIA".ToString());
            _stCountries.Add("SOLOMON ISLANDS".ToString());
            _stCountries.Add("SOMALIA".ToString());
            _stCountries.Add("SOUTH AFRICA".ToString());
            _stCountries.Add("SPAIN".ToString());
            _stCountries.Add("SRI LANKA".ToString());
            _stCountries.Add("SUDAN".ToString());
            _stCountries.Add("SURINAME".ToString());
            _stCountries.Add("SWAZILAND".ToString());
            _stCountries.Add("SWEDEN".ToString());
            _stCountries.Add("SWITZERLAND".ToString());
            _stCountries.Add("SYRIAN ARAB REPUBLIC".ToString());
            _stCountries.Add("TAJIKISTAN".ToString());
            _stCountries.Add("THAILAND".ToString());
            _stCountries.Add("TIMOR LESTE".ToString());
            _stCountries.Add("TOGO".ToString());
            _stCountries.Add("TONGA".ToString());
            _stCountries.Add("TRINIDAD AND TOBAGO".ToString());
            _stCountries.Add("TUNISIA".ToString());
            _stCountries.Add("TURKEY".ToString());
            _stCountries.Add("TURKMENISTAN".ToString());
            _stCountries.Add("TUVALU".ToString());
            _stCountries.Add("UGANDA".ToString());
            _stCountries.Add("UKRAINE".ToString());
            _stCountries.Add("UNITED ARAB EMIRATES".ToString());
            _stCountries.Add("UNITED KINGDOM".ToString());
            _stCountries.Add("UNITED REPUBLIC OF TANZANIA".ToString());
            _stCountries.Add("UNITED STATES OF AMERICA".ToString());
            _stCountries.Add("URUGUAY".ToString());
            _stCountries.Add("UZBEKISTAN".ToString());
            _stCountries.Add("VANUATU".ToString());
            _stCountries.Add("VATICAN".ToString());
            _stCountries.Add("VENEZUELA".ToString());
            _stCountries.Add("VIET NAM".ToString());
            _stCountries.Add("YEMEN".ToString());
            _stCountries.Add("ZAMBIA".ToString());
            _stCountries.Add("ZIMBABWE".ToString());
            // The list is returned as built: no sorting or de-duplication is applied after the
            // adds above.
            return _stCountries;
        }
    }
}
