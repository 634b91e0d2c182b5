using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Candidate_CandidateLogin : System.Web.UI.Page
{
}
