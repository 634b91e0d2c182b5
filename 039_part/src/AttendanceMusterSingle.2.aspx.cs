using System.Web.UI;

public partial class Atten_AttendanceMusterSingle : System.Web.UI.Page
{
}
