using SpineCommonLib.Interface;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
using System.Data.SqlClient;
namespace DraroTro.BLL
{
    public partial class EmployeeManager : IManager<Employee, int>
    {
    }
}
