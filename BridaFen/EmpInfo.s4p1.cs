using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    /// <summary>
    /// The address, PAN, father's name, statutory numbers and the designation / division / unit /
    /// category / group names of the employee loaded by CallFill_EmpInfo (EmpCode), read from
    /// empinfo and its masters the first time one of them is asked for.
    /// </summary>
    public partial class EmpInfo
    {
        private int mDetailsOf = -1;
        private string mLocAdd1 = "", mLocAdd2 = "", mLocAdd3 = "", mLocAdd4 = "", mPanNo = "", mFatherName = "", mDesigName = "";
        private string mStayingIn = "";
        private string mNameTitle = "", mTelNo = "", mPfNo = "", mEsicNo = "", mDivisionName = "", mUnitName = "", mCategoryName = "", mGroupName = "";

        public string LocAdd1 { get { LoadDetails(); return mLocAdd1; } }
        public string LocAdd2 { get { LoadDetails(); return mLocAdd2; } }
        public string LocAdd3 { get { LoadDetails(); return mLocAdd3; } }
        public string LocAdd4 { get { LoadDetails(); return mLocAdd4; } }
        public string PanNo { get { LoadDetails(); return mPanNo; } }
        public string FatherName { get { LoadDetails(); return mFatherName; } }
        public string DesigName { get { LoadDetails(); return mDesigName; } }
        public string NameTitle { get { LoadDetails(); return mNameTitle; } }
        /// <summary>Where the employee stays for the HRA exemption: "M" metro, "N" non-metro.</summary>
        public string StayingIn { get { LoadDetails(); return mStayingIn; } }
        public string TelNo { get { LoadDetails(); return mTelNo; } }
        public string PfNo { get { LoadDetails(); return mPfNo; } }
        public string EsicNo { get { LoadDetails(); return mEsicNo; } }
        public string DivisionName { get { LoadDetails(); return mDivisionName; } }
        public string UnitName { get { LoadDetails(); return mUnitName; } }
        public string CategoryName { get { LoadDetails(); return mCategoryName; } }
        public string GroupName { get { LoadDetails(); return mGroupName; } }

        private void LoadDetails()
        {
            if (mDetailsOf == EmpCode)
                return;
            mDetailsOf = EmpCode;
            mLocAdd1 = mLocAdd2 = mLocAdd3 = mLocAdd4 = mPanNo = mFatherName = mDesigName = "";
            mStayingIn = "";
            mNameTitle = mTelNo = mPfNo = mEsicNo = mDivisionName = mUnitName = mCategoryName = mGroupName = "";
            if (EmpCode == 0)
                return;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT empinfo.loc_add1, empinfo.loc_add2, empinfo.loc_add3, empinfo.loc_add4, empinfo.pan_no, empinfo.father_name, DesigMaster.DesigName, "
                + " empinfo.NameTitle, empinfo.stayingin, empinfo.tel_no, empinfo.pf_no, empinfo.esic_no, DivisionMaster.DivisionName, Unit.UnitName, Category.CategoryName, EmpGroup.GroupName "
                + " FROM empinfo LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId LEFT JOIN DivisionMaster ON empinfo.DivisionId = DivisionMaster.DivisionId "
                + " LEFT JOIN Unit ON empinfo.UnitId = Unit.UnitId LEFT JOIN Category ON empinfo.CategoryId = Category.CategoryId LEFT JOIN EmpGroup ON empinfo.GroupId = EmpGroup.GroupId "
                + " WHERE empinfo.emp_code = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow dr = ds.Tables[0].Rows[0];
            mLocAdd1 = Convert.ToString(dr["loc_add1"]);
            mLocAdd2 = Convert.ToString(dr["loc_add2"]);
            mLocAdd3 = Convert.ToString(dr["loc_add3"]);
            mLocAdd4 = Convert.ToString(dr["loc_add4"]);
            mPanNo = Convert.ToString(dr["pan_no"]);
            mFatherName = Convert.ToString(dr["father_name"]);
            mDesigName = Convert.ToString(dr["DesigName"]);
            mNameTitle = Convert.ToString(dr["NameTitle"]);
            mStayingIn = Convert.ToString(dr["stayingin"]);
            mTelNo = Convert.ToString(dr["tel_no"]);
            mPfNo = Convert.ToString(dr["pf_no"]);
            mEsicNo = Convert.ToString(dr["esic_no"]);
            mDivisionName = Convert.ToString(dr["DivisionName"]);
            mUnitName = Convert.ToString(dr["UnitName"]);
            mCategoryName = Convert.ToString(dr["CategoryName"]);
            mGroupName = Convert.ToString(dr["GroupName"]);
        }

        /// <summary>
        /// The employees of pEmpList (rows with emp_code and, where present, gr_code / br_code / dept) that
        /// the page restrictions of the given pages (RestrictMast rows whose ModuleId is one of the pages)
        /// let in: an employee passes a restriction row when he is listed in its EmpIds or his grade,
        /// branch or department is listed in its GradeIds / BranchIds / DeptIds. Pages without
        /// restriction rows leave the list as it is.
        /// </summary>
        public DataSet GetPageRestrictBasedEmpList(DataSet pEmpList, List<int> pPageIds)
        {
            if (pEmpList == null || pEmpList.Tables.Count == 0 || pPageIds == null || pPageIds.Count == 0)
                return pEmpList;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT GradeIds, BranchIds, DeptIds, EmpIds FROM RestrictMast WHERE ModuleId IN (" + string.Join(",", pPageIds.ConvertAll(x => "?")) + ") ";
            foreach (int pageId in pPageIds)
                cmd.Parameters.Add("@ModuleId", OleDbType.Integer).Value = pageId;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return pEmpList;

            DataTable emps = pEmpList.Tables[0];
            for (int i = emps.Rows.Count - 1; i >= 0; i--)
            {
                DataRow emp = emps.Rows[i];
                bool allowed = false;
                foreach (DataRow restrict in ds.Tables[0].Rows)
                {
                    if (Listed(restrict, "EmpIds", emp, "emp_code") || Listed(restrict, "GradeIds", emp, "gr_code")
                        || Listed(restrict, "BranchIds", emp, "br_code") || Listed(restrict, "DeptIds", emp, "dept"))
                    {
                        allowed = true;
                        break;
                    }
                }
                if (!allowed)
                    emps.Rows.RemoveAt(i);
            }
            return pEmpList;
        }

        // Whether the employee's value of pEmpColumn stands in the comma separated list pListColumn of the restriction.
        private static bool Listed(DataRow pRestrict, string pListColumn, DataRow pEmp, string pEmpColumn)
        {
            if (!pRestrict.Table.Columns.Contains(pListColumn) || !pEmp.Table.Columns.Contains(pEmpColumn))
                return false;
            string value = Convert.ToString(pEmp[pEmpColumn]).Trim();
            if (value == "")
                return false;
            foreach (string item in Convert.ToString(pRestrict[pListColumn]).Split(','))
                if (string.Equals(item.Trim().Trim('\''), value, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }
    }
}
