using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Data.OleDb;
using SpineFunctions;

    public partial class Atten_OTEntry : System.Web.UI.Page
    {
}
