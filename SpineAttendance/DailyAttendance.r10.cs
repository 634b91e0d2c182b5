// Written for the build (SpineAttendance was not shipped): card punch setting of the employees
// (empinfo.CardPunch: 0 not required, 1 once, 2 twice), the members the card punch page uses.
using System;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>The grid whose rows (checked, emp_code, punch type) UpdateCardPunch saves.</summary>
        public GridView gv { get; set; }

        private string CardPunchSelect(string pEmpStatus, string pFilter, string pCardPunch)
        {
            StringBuilder s = new StringBuilder();
            s.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.CardPunch AS cardpunch FROM empinfo WHERE 1=1 ");
            if (!string.IsNullOrEmpty(pEmpStatus)) s.Append(" AND empinfo.status = ? ");
            if (!string.IsNullOrEmpty(pCardPunch)) s.Append(" AND empinfo.CardPunch = ? ");
            s.Append(pFilter ?? "");
            s.Append(" ORDER BY empinfo.emp_t_code ");
            return s.ToString();
        }

        /// <summary>The employees with their card punch setting, of the status and punch type chosen (blank: all).</summary>
        public void GetCardPuchList(ref SqlDataSource pSqlDataSource, string pEmpStatus, string pFilter, string pCardPunch)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                if (!string.IsNullOrEmpty(pEmpStatus)) pSqlDataSource.SelectParameters.Add("@status", TypeCode.String, pEmpStatus);
                if (!string.IsNullOrEmpty(pCardPunch)) pSqlDataSource.SelectParameters.Add("@CardPunch", TypeCode.Int32, pCardPunch);
                pSqlDataSource.SelectCommand = CardPunchSelect(pEmpStatus, pFilter, pCardPunch);
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>The same list as a data set, for the report.</summary>
        public DataSet GetCardPuchListForReport(string pEmpStatus, string pFilter, string pCardPunch)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                if (!string.IsNullOrEmpty(pEmpStatus)) mCmd1.Parameters.AddWithValue("@status", pEmpStatus);
                if (!string.IsNullOrEmpty(pCardPunch)) mCmd1.Parameters.AddWithValue("@CardPunch", Convert.ToInt32(pCardPunch));
                mCmd1.CommandText = CardPunchSelect(pEmpStatus, pFilter, pCardPunch);
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>Saves the punch type chosen on each checked row of gv (cell 0 chkItem, cell 1 emp_code, cell 4 cboPunchType).</summary>
        public void UpdateCardPunch()
        {
            try
            {
                foreach (GridViewRow row in gv.Rows)
                {
                    CheckBox chk = (CheckBox)row.Cells[0].FindControl("chkItem");
                    if (chk == null || !chk.Checked) continue;
                    DropDownList cbo = (DropDownList)row.Cells[4].FindControl("cboPunchType");
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE empinfo SET CardPunch = ? WHERE emp_code = ? ";
                    mCmd1.Parameters.AddWithValue("@CardPunch", Convert.ToInt32(cbo.SelectedValue));
                    mCmd1.Parameters.AddWithValue("@emp_code", Convert.ToInt32(row.Cells[1].Text));
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
    }
}
