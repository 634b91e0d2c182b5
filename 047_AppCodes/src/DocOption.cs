// Written for the build: the site's App_Code class DocOption (settings for checking an uploaded document) was not
// shipped; worked out from its callers (General.ValidateUploadDocument and the recruitment/training pages).
using System.Collections.Generic;

/// <summary>Settings for checking an uploaded file: largest size, longest name, allowed extensions.</summary>
public class DocOption
{
    /// <summary>The largest size allowed, its value in megabytes.</summary>
    public enum Size
    {
        MB = 1,
        Mb = 1,
        MB2 = 2,
        MB5 = 5,
        FiveMB = 5,
        /// <summary>An imported document (5 MB).</summary>
        Document = 5
    }

    public DocOption()
    {
        DocSize = Size.MB2;
    }

    public Size DocSize { get; set; }

    /// <summary>Longest file name allowed (0: any).</summary>
    public int DocLength { get; set; }

    /// <summary>Extensions allowed, with their dot (".pdf"); null: any.</summary>
    public List<string> DocExtensions { get; set; }
}
