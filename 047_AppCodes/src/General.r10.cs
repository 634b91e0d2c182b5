using System;

public partial class General
{
    // date text of a page field (calendar format dd-MMM-yy) to a DateTime
    public static DateTime ConvertToDateTime(string value)
    {
        return Convert.ToDateTime(value);
    }
}
