// The filter user control of Atten_EmpCountAnalysisRpt: its generated page class (ASP/EmpCount.aspx-1.cs) builds
// ExtraGroupFilter1, which the shipped designer does not declare.
public partial class Atten_EmpCountAnalysisRpt
{
    protected global::ExtraGroupFilter ExtraGroupFilter1;
}
