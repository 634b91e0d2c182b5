namespace SylaTec
{
    /// <summary>Exception logging under the name SylaTec.BelvaVik, which some callers use: the same class as TorriTixLib.BelvaVik.</summary>
    public class BelvaVik : TorriTixLib.BelvaVik
    {
    }
}
