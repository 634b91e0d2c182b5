using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

using System.Net.Security;
using System.Net.Sockets;
using System.Net.Mail; 
using System.Security.Cryptography.X509Certificates;

using SpineWorkFlow;

using SpineCommon;




public partial class AddTicketInfo : System.Web.UI.Page
{
       
}
