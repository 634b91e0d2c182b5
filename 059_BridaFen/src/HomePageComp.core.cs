// Written for the build (059_BridaFen's HomePageComp came without them): the members of HomePageComp that the
// dashboard web methods of 047_AppCodes (GarsaLinService.3.asmx.cs, .6.cs, .9.cs) and the poll control (511_ASP spinepoll.ascx.cs) call, worked out from those calls
// and from the new-feature list page (300_ASP newfeature.aspx.cs, whose grid names the FeatureListInfo columns).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// The new-feature rows (FeatureListInfo) with the titles of their top menu, menu and sub-menu (Menu_Info):
        /// FeatureId, SrId_menu, WebVersion, TopMenuId (as text), Top_menu_title, menu_id, menu_title, sub_menu_id,
        /// Sub_menu_title, FeatureTag, FieldCaption, FeatureDesc, IsVisible, subLinkUrl. mFilter is a further
        /// " AND ..." condition as the callers build it.
        /// </summary>
        public DataTable getFeatureListInfoList(string mFilter)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder str = new StringBuilder();
                str.Append(" SELECT FeatureListInfo.FeatureId, FeatureListInfo.SrId_menu, FeatureListInfo.WebVersion, ");
                str.Append(" CAST(FeatureListInfo.TopMenuId AS VARCHAR(20)) AS TopMenuId, TopMenu.Menu_Title AS Top_menu_title, ");
                str.Append(" FeatureListInfo.menu_id, Menu.Menu_Title AS menu_title, FeatureListInfo.sub_menu_id, SubMenu.Menu_Title AS Sub_menu_title, ");
                str.Append(" FeatureListInfo.FeatureTag, FeatureListInfo.FieldCaption, FeatureListInfo.FeatureDesc, FeatureListInfo.IsVisible, FeatureListInfo.subLinkUrl ");
                str.Append(" FROM FeatureListInfo ");
                str.Append(" LEFT JOIN Menu_Info TopMenu ON FeatureListInfo.TopMenuId = TopMenu.Menu_Id ");
                str.Append(" LEFT JOIN Menu_Info Menu ON FeatureListInfo.menu_id = Menu.Menu_Id ");
                str.Append(" LEFT JOIN Menu_Info SubMenu ON FeatureListInfo.sub_menu_id = SubMenu.Menu_Id ");
                str.Append(" WHERE 1 = 1 ");
                str.Append(mFilter);
                str.Append(" ORDER BY FeatureListInfo.TopMenuId, FeatureListInfo.SrId_menu ");
                mCmd1.CommandText = str.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>The description (FeatureDesc) of the visible new feature with the tag mFeatureTag; "" when none.</summary>
        public string GetTooltip_FeatureListInfo(string mFeatureTag)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT FeatureDesc FROM FeatureListInfo WHERE FeatureTag = ? AND IsVisible = 1 ";
            mCmd1.Parameters.Add("@FeatureTag", OleDbType.VarChar).Value = Convert.ToString(mFeatureTag);
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return Convert.ToString(ds.Tables[0].Rows[0]["FeatureDesc"]);
            return string.Empty;
        }

        /// <summary>
        /// Of the comma-separated feature tags a page carries (data-newfeature), those that are visible new features of
        /// the web version mWebVersion, in the order given.
        /// </summary>
        public List<string> GetNewFeatureDisplayList(string mFeatureTagList, string mWebVersion)
        {
            List<string> lst = new List<string>();
            List<string> tags = new List<string>();
            foreach (string tag in Convert.ToString(mFeatureTagList).Split(','))
            {
                if (tag.Trim() != "" && !tags.Contains(tag.Trim()))
                    tags.Add(tag.Trim());
            }
            if (tags.Count == 0)
                return lst;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            StringBuilder str = new StringBuilder();
            str.Append(" SELECT FeatureTag FROM FeatureListInfo WHERE IsVisible = 1 AND WebVersion = ? AND FeatureTag IN ( ");
            mCmd1.Parameters.Add("@WebVersion", OleDbType.VarChar).Value = Convert.ToString(mWebVersion);
            for (int i = 0; i < tags.Count; i++)
            {
                str.Append(i == 0 ? "?" : ", ?");
                mCmd1.Parameters.Add("@FeatureTag" + i, OleDbType.VarChar).Value = tags[i];
            }
            str.Append(" ) ");
            mCmd1.CommandText = str.ToString();
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            List<string> found = new List<string>();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    found.Add(Convert.ToString(dr["FeatureTag"]).Trim().ToLower());
            }
            foreach (string tag in tags)
            {
                if (found.Contains(tag.ToLower()))
                    lst.Add(tag);
            }
            return lst;
        }

        /// <summary>
        /// True when the employee still gets the new-feature panel on the dashboard, i.e. has not ticked "Do not show it
        /// again" (EmpUserLogin.ShowFeatureList, which the employee master keeps and defaults to 1, not 0).
        /// </summary>
        public bool getShow_HideNewFeatureInfo(int mEmpCode)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT ShowFeatureList FROM EmpUserLogin WHERE emp_code = ? ";
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["ShowFeatureList"])) != 0 || Convert.ToString(ds.Tables[0].Rows[0]["ShowFeatureList"]).Trim() == "";
            return true;
        }

        /// <summary>"Do not show it again": sets the employee's EmpUserLogin.ShowFeatureList to 0; true when the mark is saved.</summary>
        public bool HideNewFeatureInfo(int mEmpCode)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " UPDATE EmpUserLogin SET ShowFeatureList = 0 WHERE emp_code = ? ";
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode;
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            return true;
        }

        /// <summary>
        /// The employees' detail-update requests waiting for approval (TempUpdateRequest, AppStatus 'P'), counted per
        /// module: ModuleName (e.g. "Contact Details", "Family Details") and NoOfRecord.
        /// </summary>
        public DataTable GetPendingApprovalsCount()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT ModuleName, COUNT(1) AS NoOfRecord FROM TempUpdateRequest WHERE AppStatus = ? GROUP BY ModuleName ORDER BY ModuleName ";
                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = "P";
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
        /// <summary>
        /// The number of active employees a poll is addressed to: the poll's row (PollOfTheDay's table) names the
        /// grades, branches, departments, designations, divisions, groups, categories and units (GradeIds ... UnitIds,
        /// comma-separated ids, empty for all); an employee counts when he falls in every list given.
        /// </summary>
        public double getTotalActiveEmployee(DataTable dtPoll)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            StringBuilder str = new StringBuilder();
            str.Append(" SELECT COUNT(1) AS TotalEmp FROM empinfo WHERE empinfo.EmpStatus = 'A' ");
            if (dtPoll != null && dtPoll.Rows.Count > 0)
            {
                DataRow row = dtPoll.Rows[0];
                string[,] lists = { { "GradeIds", "GradeId" }, { "BranchIds", "BranchId" }, { "DeptIds", "DeptId" }, { "DesigIds", "DesigId" },
                                    { "DivisionIds", "DivisionId" }, { "GroupIds", "GroupId" }, { "CategoryIDs", "CategoryId" }, { "UnitIds", "UnitId" } };
                for (int i = 0; i < lists.GetLength(0); i++)
                {
                    if (!dtPoll.Columns.Contains(lists[i, 0]))
                        continue;
                    List<int> ids = new List<int>();
                    foreach (string part in Convert.ToString(row[lists[i, 0]]).Split(','))
                    {
                        int id;
                        if (int.TryParse(part.Trim(), out id))
                            ids.Add(id);
                    }
                    if (ids.Count == 0)
                        continue;
                    str.Append(" AND empinfo.").Append(lists[i, 1]).Append(" IN (");
                    for (int j = 0; j < ids.Count; j++)
                    {
                        str.Append(j == 0 ? "?" : ", ?");
                        mCmd1.Parameters.Add("@" + lists[i, 1] + j, OleDbType.Integer).Value = ids[j];
                    }
                    str.Append(") ");
                }
            }
            mCmd1.CommandText = str.ToString();
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["TotalEmp"])));
            return 0;
        }
    }
}
