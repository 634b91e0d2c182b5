// Members of the global General class used by the file download pages (fdm.aspx, fdmMgr.aspx).
public partial class General
{
    /// <summary>True when a (lower-cased) file path lies in one of the folders that hold files of one employee
    /// (payslips, CTC, tax projections, Form 16): fdm.aspx refuses these, fdmMgr.aspx serves them only to their owner.</summary>
    public static bool IsContain(string path)
    {
        string p = (path ?? "").ToLower();
        string[] folders = { "payslip", "ctc", "taxprojection", "form16" };
        foreach (string f in folders)
            if (p.Contains(f)) return true;
        return false;
    }
}
