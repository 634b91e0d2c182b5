// Control fields of InterviewScheduled (no markup or designer shipped): declared from the controls its code uses.
public partial class InterviewScheduled {
    protected global::System.Web.UI.WebControls.Literal Literal_InterviewScheduled;
}
