// Written for the build: members of the site's App_Code class General called by the HR query category page.
using System.Collections.Generic;
using System.Text.RegularExpressions;

public partial class General
{
    /// <summary>Extensions of the HTML documents a page may upload, with their dot.</summary>
    public static List<string> HTMLExtensions = new List<string> { ".htm", ".html" };

    /// <summary>True when the text can name a directory: none of \ / : * ? " &lt; &gt; | in it.</summary>
    public static bool SpecialCharsForDirectory(string text)
    {
        return !Regex.IsMatch(System.Convert.ToString(text ?? ""), "[\\\\/:*?\"<>|]");
    }
}
