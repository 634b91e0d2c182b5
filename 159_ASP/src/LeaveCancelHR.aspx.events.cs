// The generated page class turns off wiring of page events by name (SupportAutoEvents false), so the
// page's handlers are attached here.
public partial class Leave_LeaveCancelHR
{
    public Leave_LeaveCancelHR()
    {
        this.PreInit += Page_PreInit;
        this.Load += Page_Load;
    }
}
