using SpineCommonLib.Interface;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib.Paging;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib.Query;
using static SpineEssData.App_Code.ctlPageComponent;
using System.Data.SqlClient;
namespace DraroTro.BLL
{
    public partial class EmployeeManager : IManager<Employee, int>
    {
    }
}
