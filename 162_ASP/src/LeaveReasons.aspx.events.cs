// The generated page class turns off wiring of page events by name (SupportAutoEvents false), so the
// page's handlers are attached here.
public partial class Leave_LeaveReasons
{
    public Leave_LeaveReasons()
    {
        this.PreInit += Page_PreInit;
        this.Load += Page_Load;
    }
}
