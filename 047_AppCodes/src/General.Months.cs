// Written for the build: General.ReturnMonthID / ReturnMonthName, worked out from their callers (the payslip and
// declaration pages turn "March , 2025 - February , 2026" periods into yyyyMM keys and back).
using System;
using System.Globalization;

public partial class General
{
    /// <summary>The month number (two digits) of a month name or its first three letters ("March" gives "03"); "" when unknown.</summary>
    public static string ReturnMonthID(string pMonthName)
    {
        return SpineCommon.GlobalFunctions.ReturnMonthID(pMonthName);
    }

    /// <summary>The full month name of a month number ("03" or "3" gives "March"); "" when it is not 1 to 12.</summary>
    public static string ReturnMonthName(string pMonthID)
    {
        int month;
        if (int.TryParse(Convert.ToString(pMonthID).Trim(), out month) && month >= 1 && month <= 12)
            return CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month);
        return "";
    }
}
