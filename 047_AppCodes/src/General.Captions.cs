// Written for the build: the caption General gives the employee's approver (head of department) in page
// labels and headers; the same caption the common library holds.
public partial class General
{
    /// <summary>The approver's caption ("HOD" unless set otherwise), as SpineCommon.GlobalFunctions.HODCaption.</summary>
    public static string HODCaption
    {
        get { return SpineCommon.GlobalFunctions.HODCaption; }
    }
}
