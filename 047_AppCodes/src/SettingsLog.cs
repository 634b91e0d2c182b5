/*
 * Keeps a change history for a settings screen in a DataTable held in memory.
 * CreateSettingsLogTable builds the table, keyed by control ID, with the menu and module names as
 * column defaults. InsertUpdateDt then fills it. Callers first record each control's starting
 * value with action "I". Later they pass the current value with "U", so a changed control gets its
 * new value and a readable description. They may also add standalone entries with "C". Neither
 * method lets an exception escape: creation returns null and an update does nothing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;

public static class SettingsLog
{
    /// <summary>
    /// Both names are trimmed and cut to 100 characters, so a 120-character menu name keeps its
    /// first 100. A blank name leaves that column with no default. A null name makes Trim throw, so
    /// the method returns null.
    /// </summary>
    public static DataTable CreateSettingsLogTable(string DTopMenuName, string DModuleName)
    {
        DataTable dt = null;
        try
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("TopMenuName", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("ModuleName", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("fieldCaption", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("ctrlID", System.Type.GetType("System.String")));

            dt.Columns.Add(new DataColumn("oldValue", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("newValue", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("LogDesc", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("ActionId", System.Type.GetType("System.String")));

            // Because ctrlID is the key, adding a second row with the same ctrlID throws.
            // InsertUpdateDt's catch then drops that row without notice, and this holds for "C"
            // rows as well as "I" rows.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["ctrlID"] };

            if (DTopMenuName.Trim() != "")
            {
                if (DTopMenuName.Trim().Length > 100)
                {
                    dt.Columns["TopMenuName"].DefaultValue = DTopMenuName.Trim().Substring(0, 100);
                }
                else
                {
                    dt.Columns["TopMenuName"].DefaultValue = DTopMenuName.Trim();
                }
            }

            if (DModuleName.Trim() != "")
            {
                if (DModuleName.Trim().Length > 100)
                {
                    dt.Columns["ModuleName"].DefaultValue = DModuleName.Trim().Substring(0, 100);
                }
                else
                {
                    dt.Columns["ModuleName"].DefaultValue = DModuleName.Trim();
                }
            }
            // newValue stays DBNull until a "U" call finds a different value.
            dt.Columns["newValue"].DefaultValue = DBNull.Value;
            return dt;
        }
        catch (System.Exception ex)
        {
            dt = null;
            return null;
        }
    }

    /// <summary>
    /// Does nothing when dt is null or lacks the needed columns, and ignores any action other than
    /// "I", "U" or "C". A null mTitle or ctrlValue throws on Trim, and the catch swallows it.
    /// </summary>
    public static void InsertUpdateDt(DataTable dt, string mTitle, string ctrlID, string ctrlValue, string mAction, string mUserAction)
    {
        try
        {
            if (dt != null)
            {
                mTitle = mTitle.Trim();
                ctrlValue = ctrlValue.Trim();
                if (dt.Columns.Contains("ctrlID") == true && dt.Columns.Contains("oldValue") == true && dt.Columns.Contains("newValue") == true && dt.Columns.Contains("fieldCaption") == true)
                {
                    if (mAction == "I")
                    {
                        DataRow dr = dt.NewRow();
                        dr["fieldCaption"] = mTitle;
                        dr["ctrlID"] = ctrlID;
                        dr["oldValue"] = ctrlValue;
                        dr["ActionId"] = mUserAction;
                        dt.Rows.Add(dr);
                    }
                    else if (mAction == "U")
                    {
                        string _oldVal = "";
                        string _newVal = "";
                        string _logDesc = "";

                        // Single quotes in the ID are doubled so the filter stays valid: a'b
                        // becomes 'a''b'. An ID with no row leaves the table unchanged.
                        DataRow[] drf = dt.Select("ctrlID = '" + (ctrlID ?? "").Replace("'", "''") + "'");
                        if (drf != null)
                        {
                            if (drf.Length > 0)
                            {
                                // The new value is always compared with the original oldValue,
                                // never with an earlier newValue. Repeated changes overwrite
                                // newValue and LogDesc, but a change back to the original keeps
                                // the last newValue.
                                if (Convert.ToString(drf[0]["oldValue"]) != ctrlValue)
                                {
                                    drf[0]["newValue"] = ctrlValue;
                                    drf[0]["ActionId"] = mUserAction;
                                    // Empty values read "Blank", so caption Port, old "" and new
                                    // "8080" give "Port has been changed from Blank to 8080".
                                    _oldVal = Convert.ToString(drf[0]["oldValue"]).Trim() == "" ? "Blank" : Convert.ToString(drf[0]["oldValue"]).Trim();
                                    _newVal = ctrlValue.Trim() == "" ? "Blank" : ctrlValue.Trim();
                                    _logDesc = Convert.ToString(drf[0]["fieldCaption"]) + " has been changed from " + _oldVal + " to " + _newVal;
                                    if (_logDesc.Length > 255)
                                    {
                                        drf[0]["LogDesc"] = _logDesc.Substring(0, 255);
                                    }
                                    else
                                    {
                                        drf[0]["LogDesc"] = _logDesc;
                                    }
                                }
                            }
                        }
                    }
                    else if (mAction == "C")
                    {
                        // A "C" row has no caption or oldValue. mTitle itself becomes the
                        // description, cut to 255 characters.
                        DataRow dr = dt.NewRow();
                        dr["ctrlID"] = ctrlID;
                        dr["newValue"] = ctrlValue;
                        if (mTitle.Length > 255)
                        {
                            dr["LogDesc"] = mTitle.Substring(0, 255);
                        }
                        else
                        {
                            dr["LogDesc"] = mTitle;
                        }
                        dr["ActionId"] = mUserAction;
                        dt.Rows.Add(dr);
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
        }
    }
}
