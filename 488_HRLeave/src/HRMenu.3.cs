/*
 * Builds a role-filtered navigation menu from the menu_info table and checks page and role access
 * against that table. DisplayMenuItem composes a WHERE clause from a menu filter, a module id,
 * role flags and the g_Restrict_Menu condition, which SetMenuWiseRights fills in. It reads rows in
 * menu_order and recurses into each added item to fill its children, collecting page URLs along
 * the way. SaveMenu and CheckChildNode walk a TreeView depth-first and write each node's checked
 * state back to menu_allow through one reused parameterized command. The remaining helpers look up
 * URLs, modules and restriction lists, and compare comma-separated role lists; several of them
 * share the class fields mCmd1 and objDB.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI;
using WebConnection;
using System.Data.SqlClient;

namespace HRLeave
{
    public partial class HRMenu
    {
        #region "Menu"

        /// <summary>
        /// Adds one menu level to nodes and recurses for each added item, so one top-level call
        /// fills the whole tree. mCheckRights switches between a rights view, where every row is
        /// shown with its role names and no link, and a normal view, limited to allowed rows the
        /// user's roles may see. Errors are reported through ErrMsg rather than thrown, and
        /// avlbPageList gathers every reachable page URL.
        /// </summary>
        private void DisplayMenuItem(MenuItemCollection nodes, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID, string AvlbModuleList
            , [Optional, DefaultParameterValue("")] ref string avlbPageList, [Optional, DefaultParameterValue("")] ref string menuList)
        {
            DbDataReader pReader = default(DbDataReader);
            byte mMenuCounter;
            string[] mRoles;
            char[] delimiterChars = new char[] { ',' };
            int i = 0;
            string q = "";
            string mMnuFilter = "";
            string mMnuId = "";
            string TopMenuId = "";

            StringBuilder sb = new StringBuilder();

            try
            {
                mMenuCounter = 0;

                // A filter without "TopMenuId" is treated as a two-character menu_id prefix, so
                // "05" becomes left(menu_id,2)='05' (SUBSTR on Oracle). A filter that does contain
                // "TopMenuId" is used as SQL text unchanged.
                if (!string.IsNullOrEmpty(mFilter))
                {
                    if (!mFilter.Contains("TopMenuId"))
                    {
                        if (SpineGlobal.GDatabaseType == 3)//Oracle
                            mFilter = $" SUBSTR(menu_id,1,2) = '{mFilter.Replace("'", "''")}'";
                        else//For others menu_id
                            mFilter = " left(menu_id,2) = '" + mFilter.Replace("'", "''") + "'";
                    }
                } 
                else
                {
                    mFilter = " 1=1 ";
                }
                
                // In the recursive calls ModuleID is the parent's menu_id, so sub_menu_id ties
                // child rows to their parent.
                if (string.IsNullOrEmpty(ModuleID))
                     mFilter = mFilter + " and 1=1 ";
                else
                    mFilter = mFilter + " and sub_menu_id='" + ModuleID.Replace("'", "''") + "'";

                // The parentheses group the menu and module conditions so that the role clause
                // appended below is ANDed with the whole group.
                mFilter = "(" + mFilter;
                if (!mCheckRights)
                    mFilter = mFilter + " and menu_allow='Y' ";
                
                mFilter = mFilter + ")";
                mRoles = mUserType.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                string mMenuRole = "";
                mMenuRole = "";
                string MenuRole = "";
                // Each numeric role becomes a flag test, so "1,3" builds " Role1='Y' or  Role3='Y'
                // or ". Trimming three characters removes the trailing "or ", and non-numeric
                // entries are skipped.
                if (!mCheckRights)
                {
                    int mRoleNo;
                    for (i = 0; i <= mRoles.Length - 1; i++)
                        if (int.TryParse(mRoles[i], out mRoleNo))
                            mMenuRole = mMenuRole + " Role" + mRoleNo + "='Y' or ";

                    mFilter = mFilter + " And (";
                    if (mMenuRole!= "")
                        mFilter = mFilter + "(" + mMenuRole.Substring(0, mMenuRole.Length - 3) + ")";
                }

                // Closes the parenthesis opened by " And (" above.
                if (!mCheckRights)
                    mFilter = mFilter + ")";

                MenuItem aMenuitem;

                mMenuRole = "";
                mCmd1 = new OleDbCommand();
                // g_Restrict_Menu must already hold a condition, such as " 1=1 " or the SrId
                // exclusion that SetMenuWiseRights sets.
                mCmd1.CommandText = "Select * from menu_info where " + mFilter + " and " + g_Restrict_Menu + " order by menu_order ";
                pReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                while (pReader.Read())
                {

                    MenuItem item = new MenuItem();
                    // AvlbModuleList is matched with commas on both sides, so it must be
                    // comma-wrapped: ",A,B," matches module B through ",B,". Rows outside the list
                    // add no item and do not advance mMenuCounter.
                    if (AvlbModuleList.Contains("," + Convert.ToString(pReader["ModuleID"] + "") + ","))
                    {
                        mMnuId = pReader["menu_id"].ToString();
                        // mMenuRole is reused here to hold the row's TopMenuId, which becomes the
                        // filter for the child level.
                        mMenuRole = Convert.ToString(pReader["TopMenuId"] + "");

                        if (mCheckRights)
                        {
                            MenuRole = "";
                            // Collects the names of every Role1 to Role18 column flagged Y or y.
                            // Role1 and Role3 give "EMPLOYEE , HR , ", and the trailing ", " is
                            // then cut off.
                            for (i = 1; i <= 18; i++)
                            {
                                if (Convert.ToString(pReader["Role" + Convert.ToString(i)] + "") == "Y" | Convert.ToString(pReader["Role" + Convert.ToString(i)] + "") == "y")
                                    MenuRole = MenuRole + SpineRoleName(i) + " , ";
                            }
                            if (Strings.Right(MenuRole, 2) == ", ")
                                MenuRole = Strings.Left(MenuRole, MenuRole.Length - 2);
                            item.Text = " " + pReader["menu_title"] + "    ----->    " + MenuRole;
                            item.Value = pReader["srid"] + "";
                        }
                        else
                        {
                            item.Text = " " + pReader["menu_title"] + "";
                            item.Value = pReader["srid"] + "";
                        }
                        // Each page URL is added to avlbPageList with a "~/" prefix and a comma
                        // terminator, so "Leave/Apply.aspx" adds "~/Leave/Apply.aspx,".
                        if (pReader["menu_asp"].ToString() != "")
                        {
                            // Adding Menu URL
                            item.NavigateUrl = pReader["menu_asp"].ToString();
                            if (Strings.Left(pReader["menu_asp"] + "", 2) != "~/")
                                avlbPageList = avlbPageList + "~/" + pReader["menu_asp"].ToString() + ",";
                            else
                            {
                                avlbPageList = avlbPageList + pReader["menu_asp"].ToString() + ",";
                            }
                        }
                        if (pReader["menu_short_msg"].ToString() != "")
                            item.ToolTip = pReader["menu_short_msg"].ToString();

                        // In the rights view items get an info icon and lose their link, so the
                        // menu only displays rights.
                        if (mCheckRights)
                            item.ImageUrl = "~/Images/Information.gif";

                        if (mCheckRights)
                            item.NavigateUrl = "";
                        nodes.Add(item);
                        // mMenuCounter counts the items this call has added, so it indexes the
                        // item just added when nodes started out empty. Its ChildItems receive the
                        // next level.
                        if (mMenuRole != "" | mMnuId != "")
                            DisplayMenuItem(nodes[mMenuCounter].ChildItems, mMenuRole, mUserType, mCheckRights, ref ErrMsg, mMnuId, AvlbModuleList, ref avlbPageList, ref menuList);
                        // Convert.ToByte throws OverflowException past 255, and the catch below
                        // then turns that into ErrMsg.
                        mMenuCounter = Convert.ToByte(mMenuCounter + 1);
                    }
                }
                pReader.Close();
                mMnuId = "";

            }
            catch (Exception ex)
            {
                // Items added before the failure remain in nodes.
                ErrMsg = ex.Message;
            }
            finally
            {
                // Closes the reader when an exception skipped the normal Close above.
                if (pReader != null) if (!pReader.IsClosed) pReader.Close();
            }
        }


        /// <summary>
        /// Maps a role column number (the N in RoleN) to its display name; numbers outside 1 to 18
        /// give an empty string.
        /// </summary>
        private string SpineRoleName(int mId)
        {
            string t = "";

            switch (mId)
            {
                case 1:
                    t = "EMPLOYEE";
                    break;
                case 2:
                    t = "ADMIN";
                    break;
                case 3:
                    t = "HR";
                    break;
                case 4:
                    t = "HR_ATTEN";
                    break;
                case 5:
                    t = "HR_LEAVE";
                    break;
                case 6:
                    t = "HR_REIM";
                    break;
                case 7:
                    t = "HR_EXPENSE";
                    break;
                case 8:
                    t = "HR_TRAINING";
                    break;
                case 9:
                    t = "HR_PMS";
                    break;
                case 10:
                    t = "HR_MIS";
                    break;
                case 11:
                    t = "CLIENT";
                    break;
                case 12:
                    t = "CANDIDATE";
                    break;
                case 13:
                    t = "FACULTY";
                    break;
                case 14:
                    t = "SECURITYGUARD";
                    break;
                case 15:
                    t = "RECRUITMENT";
                    break;
                case 16:
                    t = "VACANCYREQUEST";
                    break;
                case 17:
                    t = "HR_TRAVEL";
                    break;
                case 18:
                    t = "HR_ESSM";
                    break;
            }

            return t;
        }

        // Save user selected menu rights
        public void SaveMenu(ref TreeView mTreeView)
        {
            // GetCommand supplies the command object that every update below reuses.
            OleDbCommand mCmd = null;

            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                // OleDb binds ? placeholders by position, so the parameters must be added in this
                // order: menu_allow, then SrId.
                mCmd.CommandText = "Update menu_info set menu_allow=? Where SrId=?";
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@menu_allow", OleDbType.VarChar);
                mCmd.Parameters.Add("@SrId", OleDbType.Integer);

                // Only top-level nodes are visited here, and CheckChildNode handles all their
                // descendants.
                foreach (TreeNode oTreeNode in mTreeView.Nodes)
                {
                    if (oTreeNode.Checked)
                        mCmd.Parameters["@menu_allow"].Value = "Y";
                    else
                    {
                        mCmd.Parameters["@menu_allow"].Value = "N";
                    }

                    // The node's Value is taken as the SrId of its menu_info row.
                    mCmd.Parameters["@SrId"].Value = oTreeNode.Value;
                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                    CheckChildNode(oTreeNode, ref mCmd);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
        }

        // This function will return all the available modules in data set to databind datalist
        public DataSet GetAvailableModules()
        {
            // mDsTemp is set only after the query succeeds, so a failure returns null instead of
            // an empty DataSet.
            DataSet mDsTemp = null;
            OleDbCommand mCmd = null;
            DataSet mDs = new DataSet();

            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                // Oracle stores empty strings as NULL, so its query tests "is not null" where the
                // others test <>''.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MS_ACCESS:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MS_EXPRESS:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MS_SQLSERVER:
                        mCmd.CommandText = "Select distinct ModuleID from Menu_Info where menu_allow='Y' and moduleId <>'' order by ModuleID";
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        mCmd.CommandText = "Select distinct ModuleID from Menu_Info where menu_allow='Y' and moduleId is not null order by ModuleID ";
                        break;
                }

                mDs = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                mDsTemp = mDs;
            }
            catch (Exception ex)
            {
            }

            return mDsTemp;
        }

        /// <summary>
        /// Updates each descendant in depth-first pre-order, refilling the same two parameters for
        /// every node.
        /// </summary>
        private void CheckChildNode(TreeNode tr, ref OleDbCommand mCmd1)
        {
            TreeNode child;
            for (int i = 0; i <= tr.ChildNodes.Count - 1; i++)
            {
                child = tr.ChildNodes[i];
                if (child.Checked)
                    mCmd1.Parameters["@menu_allow"].Value = "Y";
                else
                {
                    mCmd1.Parameters["@menu_allow"].Value = "N";
                }
                mCmd1.Parameters["@SrId"].Value = child.Value;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                CheckChildNode(child, ref mCmd1);
            }
        }

        /// <summary>
        /// Returns true on the first exact, case-sensitive token shared by two comma lists: "1,3"
        /// and "3,5" match on "3". Empty tokens are dropped but spaces are not trimmed, so " 3"
        /// does not equal "3".
        /// </summary>
        public bool SpineValidateRole(string mUserRole, string mPageRole)
        {
            bool mTemp;
            string[] mUserRoles, mPageRoles;
            char[] delimiterChars = new char[] { ',' };
            int i = 0;
            int j = 0;

            mTemp = false;
            mUserRoles = mUserRole.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            mPageRoles = mPageRole.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

            for (i = 0; i <= mUserRoles.Length - 1; i++)
            {
                for (j = 0; j <= mPageRoles.Length - 1; j++)
                {
                    if (mUserRoles[i] == mPageRoles[j])
                    {
                        mTemp = true;
                        return mTemp;
                    }
                }
            }

            return mTemp;
        }

        /// <summary>
        /// Returns the menu_asp of the row with this SrId, or an empty string when no row matches
        /// or the query fails. If several rows match, the last one in menu_order wins.
        /// </summary>
        public string MenuUrlName(int mId)
        {
            string mTemp;
            DbDataReader mReader = null;
            try
            {
                string mString = string.Empty;
                mCmd1 = new OleDbCommand();
                // mId is an int, so the concatenated text can only be a number.
                mCmd1.CommandText = "Select menu_asp from menu_info where SrId = " + mId + " order by menu_order ";
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                while (mReader.Read())
                    mString = mReader["menu_asp"].ToString();
                mReader.Close();
                mTemp = mString;
            }
            catch (Exception ex)
            {
                mTemp = string.Empty;
            }
            finally
            {
                if (mReader != null) if (!mReader.IsClosed) mReader.Close();
            }
            return mTemp;
        }

        /// <summary>
        /// Finds the SrId of the row whose menu_asp equals mMenuURL and reports whether that id is
        /// in the comma list. When no row matches, mMenuId stays 0 and ",0," is tested.
        /// </summary>
        public bool CheckMenuRestrict(string mMenuURL, string mMenuRestrictList)
        {
            bool mTemp;
            DbDataReader mReader = null;
            int mMenuId = 0;
            bool mIsExist = false;
            try
            {
                mCmd1 = new OleDbCommand();
                mCmd1.CommandText = "Select menu_asp, SrId from menu_info where menu_asp = ? order by menu_order ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@menu_asp", OleDbType.VarChar);
                mCmd1.Parameters["@menu_asp"].Value = mMenuURL;
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                while (mReader.Read())
                    mMenuId = Convert.ToInt32(mReader["SrId"]);
                mReader.Close();
                // Wrapping the list in commas makes only whole ids match: "12,30" becomes
                // ",12,30,", so id 3 does not match inside 30.
                mMenuRestrictList = "," + mMenuRestrictList + ",";
                if (mMenuRestrictList.Contains("," + mMenuId.ToString() + ","))
                    mIsExist = true;
                mTemp = mIsExist;
            }
            catch (Exception ex)
            {
                mTemp = false;
            }
            finally
            {
                if (mReader != null) if (!mReader.IsClosed) mReader.Close();
            }
            return mTemp;
        }

        /// <summary>
        /// True when any allowed menu row belongs to the module. A failed query returns false, the
        /// default value of mTemp.
        /// </summary>
        public bool MenuExist(string ModuleName)
        {
            bool mTemp = default(bool);
            DbDataReader mReader = null;

            try
            {
                string sm_id = "";
                mCmd1 = new OleDbCommand();
                mCmd1.CommandText = "Select ModuleID from menu_info where ModuleID=? and menu_allow='Y'";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@moduleName", OleDbType.VarChar);
                mCmd1.Parameters["@moduleName"].Value = ModuleName;
                mReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mReader.HasRows)
                {
                    mReader.Read();
                    sm_id = Convert.ToString(mReader[0]);
                    mTemp = true;
                }
                else
                {
                    mTemp = false;
                }
                mReader.Close();

            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (mReader != null) if (!mReader.IsClosed) mReader.Close();
            }

            return mTemp;

        }


        /// <summary>
        /// Sets g_Restrict_Menu for the given employee from the MenuIds column of either the admin
        /// or the normal personalization table. That condition is later ANDed into
        /// DisplayMenuItem's query.
        /// </summary>
        private void SetMenuWiseRights(int empcode, bool isPayrollUser = false)
        {
            OleDbCommand pCmd = null;
            DbDataReader pReader = null;
            DataSet pDs = new DataSet();

            try
            {
                SpineGlobal.GetCommand(ref pCmd);
                sb = new StringBuilder();
                sb.Append(" Select MenuIds From ");
                if (isPayrollUser)
                    sb.Append(" EmpWebPersonalizeAdmin ");
                else
                {
                    sb.Append(" EmpWebPersonalize ");
                }
                sb.Append(" Where Emp_code = ? ");
                pCmd.CommandText = sb.ToString();
                pCmd.Parameters.Clear();
                pCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                pCmd.Parameters["@emp_code"].Value = empcode;
                pReader = objDB.ExecReader(pCmd.CommandText, pCmd.Parameters);
                // The reset means that a missing row or an empty MenuIds imposes no restriction.
                // If the query throws before this line, the previous value stays in place.
                g_Restrict_Menu = " 1=1 ";
                if (pReader.HasRows)
                {
                    pReader.Read();
                    // MenuIds is put into the NOT IN list exactly as stored, so it has to be a
                    // comma-separated list of SrId values.
                    if (pReader["MenuIds"].ToString().Length > 0)
                        g_Restrict_Menu = "  menu_info.SrId not in  (" + pReader["MenuIds"].ToString() + ") ";
                }

                pReader.Close();

            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (pReader != null) if (!pReader.IsClosed) pReader.Close();
            }
        }

        #endregion
    }
}
