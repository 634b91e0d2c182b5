/*
 * Builds an ASP.NET TreeView menu from rows of the menu_info table, reading them through
 * objDB.ExecReader with a WHERE clause built by joining strings. DisplayNode and DisplayNodeNew
 * each build a filter from the parent key, the module, the comma-separated role list and the
 * rights mode, add one TreeNode per returned row, then call themselves with keys from that row to
 * fill the node's ChildNodes. The tree is therefore loaded depth-first, with one query per call.
 * Results are shared through ref parameters: avlbPageList collects page paths ending in commas,
 * ErrMsg receives the message of a caught exception, and DisplayNode also grows an HTML list in
 * menuList. Each call reassigns the class field mCmd1 and reads the fields objDB, g_Restrict_Menu
 * and mempCode.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class HRMenu
    {
        /// <summary>
        /// nodes Is TreeNodeCollection
        /// mUserType Is UserTYpe (Role id)
        /// mCheckrights is True For Checking Administration
        /// ErrMsg:Error Message If Any
        /// </summary>
        private void DisplayNode(TreeNodeCollection nodes, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID,  ref string avlbPageList, ref string menuList)
        {
            // Declared outside the try so the finally block can still close the reader when
            // reading or recursion throws.
            DbDataReader dr = null;
            try
            {
                // i counts the nodes this call has added and is used as the index of the node just
                // added in nodes. Conversions.ToByte throws past 255, and the catch below turns
                // that into ErrMsg.
                byte i;
                string mUserNames;
                string[] mUnames;
                char[] SplitArr = new char[] { ',' };
               int icnt = 0;
                string sQry;
                string stemp;
                string mTopMenId;

                i = 0;

                // An empty mFilter marks the top-level call, so the base condition depends on the
                // module and the database type. Otherwise mFilter holds a parent menu_id.
                if ((mFilter ?? "") == "")
                {
                    if ((ModuleID ?? "") == "ESS" | (ModuleID ?? "") == "MIS HR" | (ModuleID ?? "") == "RECRUITMENT" | (ModuleID ?? "") == "ATTENDENCE")
                    {
                        // Database type 3 tests menu_id for null, while types 1, 2 and 4 compare
                        // it with the empty string.
                        switch (WebConnection.SpineGlobal.GDatabaseType)
                        {

                            case 1:
                            case 2:
                            case 4:
                                mFilter = " menu_id <> '' ";
                                break;
                            case 3:
                                mFilter = " menu_id is not null ";
                                break;
                        }
                    }
                    else
                    {
                        // Other modules start from an always-true condition. In rights mode it is
                        // replaced so that only rows whose adminmenu_allow is not 'N' are listed.
                        // Type 3 also accepts a null adminmenu_allow.
                        mFilter = " 1=1 ";
                        if (mCheckRights)
                        {
                            mFilter = " 1=1  and ";

                            switch (WebConnection.SpineGlobal.GDatabaseType)
                            {

                                case 1:
                                case 2:
                                case 4:
                                    mFilter = " menu_id <> '' and (adminmenu_allow<>'N') ";
                                    break;
                                case 3:
                                    mFilter = " menu_id is not null and (adminmenu_allow='Y' or adminmenu_allow is null) ";
                                    break;

                            }
                        }
                    }
                }
                else
                {
                    // Child level: selects rows whose sub_menu_id equals the parent's menu_id,
                    // with single quotes doubled so the value stays inside the SQL literal.
                    mFilter = " sub_menu_id = '" + mFilter.Replace("'", "''") + "'";
                }


                // The base condition, menu_allow and ModuleID are wrapped in one pair of
                // parentheses. For example, a top-level LEAVE call on type 1 without rights mode
                // gives "( 1=1  and menu_allow='Y'  And ModuleID='LEAVE')".
                mFilter = "(" + mFilter;
                if (!mCheckRights)
                    mFilter = mFilter + " and menu_allow='Y' ";

                if ((ModuleID ?? "") != "")
                    mFilter = mFilter + " And ModuleID='" + ModuleID.Replace("'", "''") + "'";

                mFilter = mFilter + ")";

                // A null mUserType makes Split throw, which ends in the catch with ErrMsg set and
                // no nodes added.
                mUserNames = mUserType;
                mUnames = mUserNames.Split(SplitArr,StringSplitOptions.RemoveEmptyEntries);
                sQry = "";
                stemp = "";


                // Role filter, used outside rights mode. For mUserType "1,3", sQry becomes "
                // Role1='Y' or  Role3='Y' or ". Cutting the last three characters removes the
                // trailing "or ", giving "( Role1='Y' or  Role3='Y')".
                if (!mCheckRights)
                {
                    for (icnt = 0; icnt <= mUnames.Length - 1; icnt++)
                        sQry = sQry + " Role" + mUnames[icnt] + "='Y' or ";


                    // This " And (" is left open so that the module clause below falls inside it.
                    // It is closed after the module checks.
                    mFilter = mFilter + " And (";

                    if (sQry != "")
                    {
                        if (Strings.Right(Strings.Trim(sQry), 2).ToLower() == "or")
                            mFilter = mFilter + "(" + sQry.Substring(0, sQry.Length - 3) + ")";

                    }
                }

                // An empty ModuleID adds nothing, and a null one matches none of the names. For
                // each named module, rows without Have_sub_Menu always pass. Rows with
                // Have_sub_Menu='Y' pass only if mempCode is an approver at a level other than 1
                // for that module's WorkModule_ID. ATTENDENCE and PMS each accept two ids, and
                // RECRUITMENT checks InterviewPanel membership instead.
                if (ModuleID == "")
                {
                }

                else if (ModuleID == "LEAVE")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 1 + " )>0 )) ";
                else if (ModuleID == "REIM")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 5 + " )>0 )) ";
                else if (ModuleID == "EXPENSE")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 3 + " )>0 )) ";
                else if (ModuleID == "MIS HR")
                {
                    // MIS HR splits on SrId. The row with SrId 199 is checked against
                    // WorkModule_ID 7 and every other row against 6.
                    mFilter = mFilter + "  And ( ( (SrId<>199) AND (( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 6 + " )>0 )))" + "  OR ((SrId=199) AND( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 7 + " )>0 )))) ";
                }
                else if (ModuleID == "ATTENDENCE")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and (WorkModule_ID=" + 4 + " or WorkModule_ID=" + 10 + "))>0 )) ";
                else if (ModuleID == "QUERYHR")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 8 + " )>0 )) ";
                else if (ModuleID == "PMS")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and (WorkModule_ID=" + 9 + " or WorkModule_ID=" + 15 + "))>0 )) ";
                else if (ModuleID == "RECRUITMENT")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM InterviewPanel where emp_code=" + mempCode + "  )>0 )) ";
                else if (ModuleID == "TIMESHEET")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 12 + " )>0 )) ";
                else if (ModuleID == "TRAVELDESK")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 13 + " )>0 )) ";
                else if (ModuleID == "REQUESTDESK")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 14 + " )>0 )) ";
                else if (ModuleID == "TRAINING")
                    mFilter = mFilter + " And ( ( Have_sub_Menu='' or Have_sub_Menu is null  ) OR ( Have_sub_Menu='Y' AND ( SELECT COUNT(*) FROM WorkFlow_Empinfo,WorkFlow_Rule where Apr_Emp_Code=" + mempCode + " and WorkFlow_Rule.Apr_level_Id=WorkFlow_Empinfo.Apr_level_Id and WorkFlow_Rule.Apr_level_Id<>1 and WorkModule_ID=" + 2 + " )>0 )) ";

                // Closes the " And (" opened for the role clause, which also wraps the module
                // clause.
                if (!mCheckRights)
                    mFilter = mFilter + ")";
               


                mCmd1 = new OleDbCommand();

                // g_Restrict_Menu is a condition held by the class and is always ANDed in.
                // Ordering by menu_order sets the order of both the tree nodes and the li items.
                // All values are inlined, so the Parameters collection passed below is empty.
                mCmd1.CommandText = "Select * from menu_info where " + mFilter + " and " + g_Restrict_Menu + " order by menu_order ";

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                while (dr.Read())
                {
                    TreeNode aNode = new TreeNode();

                    // sQry is reused here to hold the row's menu_id, which becomes the parent key
                    // for the recursive call.
                    sQry = dr["menu_id"].ToString();
                    if (mCheckRights)
                    {
                        stemp = "";
                        // Rights mode lists the names of roles 1 to 18 whose column is 'Y' or 'y'.
                        // For two matches the text is "A , B , ", and the check below trims the
                        // final ", ", leaving "A , B ".
                        for (icnt = 1; icnt <= 18; icnt++)
                        {
                            if (Conversions.ToBoolean((Conversions.ToString(Operators.ConcatenateObject(dr["Role" + Conversions.ToString(icnt)], "")) == "Y") | (Conversions.ToString(Operators.ConcatenateObject(dr["Role" + Conversions.ToString(icnt)], "")) == "y")))
                                stemp = stemp + SpineRoleName(icnt) + " , ";
                        }
                        if (Strings.Right(stemp, 2) == ", ")
                            stemp = Strings.Left(stemp, stemp.Length - 2);

                        // Admin view text: the title, an arrow, then the roles allowed to see it.
                        // The node value is srid in both modes.
                        aNode.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" ", dr["menu_title"]), "    ----->    "), stemp)); 

                        aNode.Value = Conversions.ToString(dr["srid"]);
                    }
                    else
                    {
                        aNode.Text = Conversions.ToString(Operators.ConcatenateObject(" ", dr["menu_title"]));
                        aNode.Value = Conversions.ToString(dr["srid"]);
                    }


                    // Page paths are stored application-relative. "Leave/Apply.aspx" is added as
                    // "~/Leave/Apply.aspx," and a path already starting with "~/" is added
                    // unchanged.
                    if ((dr["menu_asp"].ToString() ?? "") != "")
                    {
                        aNode.NavigateUrl = dr["menu_asp"].ToString();
                        if (Strings.Left(Conversions.ToString(dr["menu_asp"]), 2) != "~/")
                            avlbPageList = avlbPageList + "~/" + dr["menu_asp"].ToString() + ",";
                        else
                        {
                            avlbPageList = avlbPageList + dr["menu_asp"].ToString() + ",";
                        }

                    }
                    if ((dr["menu_short_msg"].ToString() ?? "") != "")
                        aNode.ToolTip = dr["menu_short_msg"].ToString();
                    // The icon marks which mode built the tree.
                    if (mCheckRights)
                        aNode.ImageUrl = "~/Images/Information.gif";
                    else
                        aNode.ImageUrl = "~/Images/Bull1.jpg";

                    aNode.Target = "main";

                    // In rights mode the node does not navigate. Its checkbox shows whether
                    // menu_allow is 'Y', so the tree serves as a permission editor.
                    if (mCheckRights)
                    {
                        aNode.NavigateUrl = "";
                        if (dr["menu_allow"].ToString() == "Y")
                        {
                            aNode.Checked = true;
                        }
                        else
                        {
                            aNode.Checked = false;
                        }
                    }

                    // The node is added before recursing so that nodes[i] below refers to it.
                    nodes.Add(aNode);
                    // Each row opens an li whose anchor id combines ModuleID and i, for example
                    // "menu_LEAVE2" for the third LEAVE item. Child items are appended inside it
                    // before the li is closed.
                    menuList = menuList + " <li> ";
                    mTopMenId = sQry;
                    menuList = menuList + "<a href=";
                    menuList = menuList + dr["menu_asp"].ToString();
                    menuList = menuList + " id = menu_" + ModuleID + i.ToString();
                    menuList = menuList + " > ";
                    menuList = Conversions.ToString(Operators.AddObject(menuList, dr["menu_title"]));
                    menuList = menuList + " </a> ";


                    // Recursion passes this row's menu_id, so the next level selects rows whose
                    // sub_menu_id equals it. A second reader opens while this one is still
                    // reading.
                    if ((mTopMenId ?? "") != "")
                        DisplayNode(nodes[(int)i].ChildNodes, mTopMenId, mUserType, mCheckRights, ref ErrMsg, ModuleID, ref avlbPageList, ref menuList);

                    // i advances only after the children are built, keeping it equal to the
                    // position of the next node.
                    i = Conversions.ToByte(Operators.AddObject(i, 1));
                    menuList = menuList + " </li> ";

                  


                }

                dr.Close();
                mTopMenId = "";
            }
            catch (Exception ex)
            {
                // A failure in a nested call is caught there, so the parent loop keeps going with
                // ErrMsg set. Nodes added before the failure stay in the tree.
                ErrMsg = ex.Message;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close in the try block.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// mFilter is either a two-character menu_id prefix or text containing TopMenuId, which is
        /// used as written. ModuleID is matched against sub_menu_id and, on recursion, holds the
        /// parent's menu_id. AvlbModuleList is a comma-wrapped list of allowed ModuleID values.
        /// </summary>
        private void DisplayNodeNew(TreeNodeCollection nodes, string mFilter, string mUserType, bool mCheckRights, ref string ErrMsg, string ModuleID, string AvlbModuleList,  ref string avlbPageList, ref string menuList)
        {
            DbDataReader dr = null;
            try
            {
                byte i;
                string mUserNames;
                string[] mUnames;
                char[] SplitArr = new char[] { ',' };
                int icnt = 0;
                string sQry;
                string stemp;
                string mTopMenId;

                System.Text.StringBuilder mBuilder1 = new System.Text.StringBuilder();

                i = 0;


                // A prefix "AB" becomes " left(menu_id,2) = 'AB'". Database type 3 uses SUBSTR
                // instead of left. A value containing "TopMenuId" is kept as a condition
                // unchanged.
                if ((mFilter ?? "") != "")
                {
                    if(mFilter.Contains("TopMenuId") == false)
                    {
                        if(!(WebConnection.SpineGlobal.GDatabaseType == 3))
                            mFilter = " left(menu_id,2) = '" + mFilter.Replace("'", "''") + "'";
                        else
                        {
                            mFilter = " SUBSTR(menu_id,1,2) = '" + mFilter.Replace("'", "''") + "'";
                        }
                    }
                    
                }
                else
                {
                    mFilter = " 1=1 ";
                }


                // The ModuleID parameter here selects by sub_menu_id, not by the ModuleID column.
                // An empty value adds only an always-true term.
                if ((ModuleID ?? "") == "")
                {
                    mFilter += " and 1=1 ";
                }
                else
                {
                    mFilter = mFilter + " and sub_menu_id='" + ModuleID.Replace("'", "''") + "'";
                }


                mFilter = "(" + mFilter;
                if (!mCheckRights)
                    mFilter = mFilter + " and menu_allow='Y' ";


                mFilter = mFilter + ")";

                mUserNames = mUserType;
                mUnames = mUserNames.Split(SplitArr, StringSplitOptions.RemoveEmptyEntries);
                sQry = "";
                stemp = "";


                // Same role clause as in DisplayNode. Here there is no module clause, and the open
                // " And (" is closed a few lines below.
                if (!mCheckRights)
                {
                    for (icnt = 0; icnt <= mUnames.Length - 1; icnt++)
                        sQry = sQry + " Role" + mUnames[icnt] + "='Y' or ";


                    mFilter = mFilter + " And (";

                    if ((sQry ?? "") != "")
                    {
                        if (Strings.Right(Strings.Trim(sQry), 2).ToLower() == "or")
                            mFilter = mFilter + "(" + sQry.Substring(0, sQry.Length - 3) + ")";

                    }
                }

                if (!mCheckRights)
                    mFilter = mFilter + ")";

                mCmd1 = new OleDbCommand();
                mBuilder1.Remove(0, mBuilder1.Length);
                mBuilder1.Append( "Select * from menu_info where 1=1 ");
                // Rights mode leaves out the row with srid 138.
                if (mCheckRights)
                    mBuilder1.Append(" and srid<>138 ");
                mBuilder1.Append(" and ");
                mBuilder1.Append( mFilter);
                mBuilder1.Append(" and ");
                mBuilder1.Append(g_Restrict_Menu);
                // The payroll restriction text is appended directly after g_Restrict_Menu with no
                // joining word of its own.
                if (SpineCommon.GlobalFunctions.IsWebPayrollDB() == true)
                    mBuilder1.Append(SpineCommon.GlobalFunctions.GetWebPayrollDBRestrictedMenusStr());
                // ValidateEssKey with mUserKey fills the employee counts. SrId 762 is dropped only
                // when both the REIM and PMS counts are zero.
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(mUserKey);
                if (objEssData.empCount_REIM == 0 & objEssData.empCount_PMS == 0)
                    mBuilder1.Append(" AND menu_info.SrId not in(762) ");

                // SrId 609 and 802 are always excluded.
                mBuilder1.Append( " AND menu_info.SrId not in(609) ");
                mBuilder1.Append( " AND menu_info.SrId not in(802) ");
                mBuilder1.Append(" order by menu_order ");
                mCmd1.CommandText = mBuilder1.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                while (dr.Read())
                {
                    TreeNode aNode = new TreeNode();

                    // The row's ModuleID must appear between commas in AvlbModuleList. For
                    // example, ",LEAVE,PMS," accepts PMS but not LEAV. Rows that fail are skipped
                    // and do not advance i.
                    if (AvlbModuleList.Contains("," + Conversions.ToString(Operators.AddObject(dr["ModuleID"], "")) + ","))
                    {
                        sQry = dr["menu_id"].ToString();
                        // TopMenuId becomes the next mFilter and menu_id becomes the next
                        // ModuleID. Children are found by either link.
                        mTopMenId = Conversions.ToString(Operators.AddObject(dr["TopMenuId"], ""));

                        if (mCheckRights)
                        {
                            stemp = "";
                            for (icnt = 1; icnt <= 18; icnt++)
                            {
                                if (Conversions.ToBoolean((Conversions.ToString(Operators.ConcatenateObject(dr["Role" + Conversions.ToString(icnt)], "")) == "Y") | (Conversions.ToString(Operators.ConcatenateObject(dr["Role" + Conversions.ToString(icnt)], "")) == "y")))
                                    stemp = stemp + SpineRoleName(icnt) + " , ";
                            }
                            if (Strings.Right(stemp, 2) == ", ")
                                stemp = Strings.Left(stemp, stemp.Length - 2);

                            // In rights mode, rows with Have_sub_Menu 'Y', and the row with srid
                            // 376, get " [Approver]" after the role list.
                            aNode.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" ", dr["menu_title"]), "    ----->    "), stemp), Interaction.IIf(dr["Have_sub_Menu"].ToString().ToUpper() == "Y", " [Approver]", Interaction.IIf(dr["srid"].ToString().ToUpper() == "376", " [Approver]", ""))));
                            aNode.Value = Conversions.ToString(dr["srid"]);
                        }
                        else
                        {
                            aNode.Text = Conversions.ToString(Operators.ConcatenateObject(" ", dr["menu_title"]));
                            aNode.Value = Conversions.ToString(dr["srid"]);
                        }


                        if ((dr["menu_asp"].ToString() ?? "") != "")
                        {
                            aNode.NavigateUrl = dr["menu_asp"].ToString();
                            if (Strings.Left(Conversions.ToString(dr["menu_asp"]), 2) != "~/")
                                avlbPageList = avlbPageList + "~/" + dr["menu_asp"].ToString() + ",";
                            else
                            {
                                avlbPageList = avlbPageList + dr["menu_asp"].ToString() + ",";
                            }
                            
                        }
                        if ((dr["menu_short_msg"].ToString() ?? "") != "")
                            aNode.ToolTip = dr["menu_short_msg"].ToString();
                        if (mCheckRights)
                            aNode.ImageUrl = "~/Images/Information.gif";
                        else
                            aNode.ImageUrl = "~/Images/Bull1.jpg";

                        aNode.Target = "main";

                        if (mCheckRights)
                        {
                            aNode.NavigateUrl = "";
                            // For the pin-to-start call, the checkbox follows Admin_Menu instead
                            // of menu_allow. Rows that have a sub_menu_id get their text wrapped
                            // in a span with class mnuCountClass.
                            if(IsPinToStartMenuCall)
                            {
                                if (dr["Admin_Menu"].ToString() == "Y")
                                {
                                    aNode.Checked = true;
                                }
                                else
                                {
                                    aNode.Checked = false;
                                }
                                if (Conversions.ToString(Operators.AddObject(dr["sub_menu_id"], "")) != "")
                                    aNode.Text = "<span class='mnuCountClass'>" + aNode.Text + "</span>";
                            }
                            else
                            {
                                if (dr["menu_allow"].ToString() == "Y")
                                {
                                    aNode.Checked = true;
                                }
                                else
                                {
                                    aNode.Checked = false;
                                }
                            }
                            

                            
                            // Nodes are added to the collection only in rights mode.
                            nodes.Add(aNode);
                        }
                        // Recurses when either link key is non-empty. The non-short-circuit |
                        // evaluates both tests.
                        if ((mTopMenId ?? "") != "" | (sQry ?? "") != "")
                            DisplayNodeNew(nodes[(int)i].ChildNodes, mTopMenId, mUserType, mCheckRights, ref ErrMsg, sQry, AvlbModuleList, ref avlbPageList, ref menuList);

                        // Counts only rows that passed the module check, matching the nodes added
                        // in rights mode.
                        i = Conversions.ToByte(Operators.AddObject(i, 1));
                    }


                }

                dr.Close();
                mTopMenId = "";

            }
            catch (Exception ex)
            {
                // As in DisplayNode, a nested failure only sets ErrMsg, and the parent level
                // continues with its remaining rows.
                ErrMsg = ex.Message;
            }
            finally
            {
                // Closes the reader when the try block ended early.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
    }
}
