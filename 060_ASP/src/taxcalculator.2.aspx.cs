using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineSalary.BLL;
using SpineUserSetup.BLL;
using DraroTro.BLL;
using DraroTro.DAL;
using DraroTro.BO;
using SpineCommon.BLL;
using SoldaFen.BLL;
using SoldaFen.BO;
using System.Data.SqlClient;
using SpineCommon.DAL;
using System.Web.Services;


public partial class TaxCalculator : System.Web.UI.Page
{
    
}
