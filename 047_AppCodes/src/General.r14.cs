using System;

public partial class General
{
    // false when the text holds one of the characters remarks may not contain: > < % /
    public static bool IsSpecialCharsAllow(string text)
    {
        return text.IndexOfAny(new char[] { '>', '<', '%', '/' }) < 0;
    }
}
