// Written for the build: General.getSubDirectoryPath, worked out from its callers (investment, payslip,
// tax projection and document download pages).
using System;

public partial class General
{
    /// <summary>
    /// The user data folder of a kind of document ("EmpDoc", "Payslip", "TaxProjection", "Form16", ...),
    /// as a path under the user data root beginning with "/" (e.g. "/EmpDoc"); the callers add
    /// sub folders and file names with "/" and pass it to GetUserDataPath or to fdm.aspx.
    /// </summary>
    public static string getSubDirectoryPath(string pKind)
    {
        return "/" + Convert.ToString(pKind ?? "").Trim().Trim('/', '\\');
    }
}
