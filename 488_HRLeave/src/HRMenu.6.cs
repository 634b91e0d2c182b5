/*
 * Builds the HTML for a three-level navigation menu from the menu_info table and returns it as one
 * string. The rows are filtered by the user's role flags, by the modules the licence key enables
 * and by a class-level restriction. Rows are read in menu_order, so a top item must come before
 * its second-level items, and each of those before its third-level items. The same pass adds every
 * linked page to a caller-supplied list.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace HRLeave
{
    public partial class HRMenu
    {
        
            /// <summary>
            /// Returns the menu markup, or an empty string when the query yields no dataset or no
            /// rows, or when any step throws. mUserType is a separated list of role codes, mBaseStr
            /// is put in front of every page link, and IspayUser chooses the rights mode and can
            /// add the payroll module. avlbPageList is only appended to, never cleared, so a caller
            /// that passes a filled string gets the new pages added after its old ones.
            /// </summary>
            public string NewMenuListJQuery_Old(int pEmpCode, string mUserType, string mBaseStr, [Optional, DefaultParameterValue("")] ref string avlbPageList, int IspayUser = 0)
            {
                OleDbCommand cmdMenu = default(OleDbCommand);
                string mRetStr;
                DataSet q_dsUserMenu = new DataSet();
                DataView q_dvTopMenu = new DataView();
                StringBuilder mMenuStr = new StringBuilder();
                int i = 0;
                // Holds the menu_id of the second-level item whose inner list is open, so that
                // third-level rows can be matched to it; 0 means none is open yet.
                int lSubMenu = 0;
                // Holds the current top item's TopMenuId times 1000. This is the lower bound of
                // the menu_id range that second-level rows must fall in.
                int lSecondTopMenu = 0;
                string mHref = "";
                // --- for check workflow
                SpineWorkFlow.WorkFlowRules objWR;
                DataSet q_dsCheckWF;
                DataView q_dvCheckWF = new DataView();
                // Splits mUserType on this single separator character; RemoveEmptyEntries drops
                // empty pieces between doubled separators.
                char[] separator = new[] { Strings.Chr(44) };
                string[] arrUserType;
                string mCond = "";
                string mCond2 = "";
                string mMenuDivID = "";
                string mParentDivID = "";
                StringBuilder sbExtraMenu = new StringBuilder();
                StringBuilder sbTemp = new StringBuilder();
                try
                {
                    objWR = new SpineWorkFlow.WorkFlowRules(mProvider);
                    WebConnection.SpineGlobal.GetCommand(ref cmdMenu);

                    // Gets the workflows in which this employee is an approver. Third-level items
                    // flagged Have_sub_Menu are shown only if one of these rows has the same
                    // ModuleID.
                    q_dsCheckWF = objWR.IsApproverInWorkflow(pEmpCode);

                    // If the call gives no dataset, the view stays without a table, and flagged
                    // third-level items stay hidden.
                    if ((q_dsCheckWF != null))
                    {
                        q_dvCheckWF.Table = q_dsCheckWF.Tables[0];
                    }

                    arrUserType = mUserType.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                    for (i = 0; i <= arrUserType.Length - 1; i++)
                    {
                        // Only codes made wholly of word characters become Role columns in the
                        // SQL, so a code with a space or a quote is skipped. For "A,B" the text
                        // becomes " RoleA='Y' or  RoleB='Y' or ".
                        if (Regex.IsMatch(arrUserType[i], "^\\w+$"))
                        {
                            sbTemp.Append(" Role" + arrUserType[i].ToString() + "='Y' or ");
                        }
                    }
                    mCond = sbTemp.ToString();
                    sbTemp.Clear();

                    // mCond2 starts empty, so this sets it to " And (". The role group is then
                    // added after it.
                    sbTemp.Append(mCond2);
                    sbTemp.Append(" And (");
                    mCond2 = sbTemp.ToString();
                    

                    if (!string.Equals(mCond, ""))
                    {
                        // Trim removes the trailing space, so every non-empty role list passes
                        // this check. The Substring below cuts the last three characters "or ".
                        // For "A,B" mCond2 becomes " And (( RoleA='Y' or  RoleB='Y' ))".
                        if (string.Equals(Strings.Right(Strings.Trim(mCond), 2), "or"))
                        {
                            sbTemp.Clear();
                            sbTemp.Append(mCond2);
                            sbTemp.Append("(");
                            sbTemp.Append(mCond.Substring(0, mCond.Length - 3));
                            sbTemp.Append("))");
                            mCond2 = sbTemp.ToString();
                            sbTemp.Clear();
                        }
                    }
                    // Checks the licence key held by the class; each true flag on objEss adds its
                    // modules to the list of allowed ModuleIDs below.
                    SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                    objEss.ValidateEssKey(mUserKey);

                    // ADMIN is always first in the list, so sbExtraMenu is never empty, and each
                    // flag below adds its entries after it with " OR ".
                    sbExtraMenu.Append(" ModuleID='ADMIN' ");

                    if (objEss.ess)
                    {
                        sbExtraMenu.Append(" OR ModuleID='ESS' ");
                    }

                    if (objEss.onlyAtten)
                    {
                        sbExtraMenu.Append(" OR ModuleID='ESSADV' ");
                    }

                    if (objEss.Exitmgmt)
                    {
                        sbExtraMenu.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                    }

                    if (objEss.leave)
                    {
                        sbExtraMenu.Append(" OR ModuleID='LEAVE' ");
                    }

                    if (objEss.training)
                    {
                        sbExtraMenu.Append(" OR ModuleID='TRAINING' ");
                    }

                    if (objEss.expensehr)
                    {
                        // Some licence flags also allow one whole top-menu group by its TopMenuId,
                        // not only by ModuleID.
                        sbExtraMenu.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                    }

                    if (objEss.attenhr)
                    {
                        sbExtraMenu.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                    }

                    if (objEss.TimeSheet)
                    {
                        sbExtraMenu.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                    }

                    if (objEss.pms)
                    {
                        sbExtraMenu.Append(" OR ModuleID='PMS' ");
                    }

                    if (objEss.reim)
                    {
                        sbExtraMenu.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI'  ");
                    }

                    if (objEss.querymgmt)
                    {
                        sbExtraMenu.Append(" OR ModuleID='QUERYHR' ");
                    }

                    if (objEss.Recruitments)
                    {
                        sbExtraMenu.Append(" OR ModuleID='RECRUITMENT' ");
                    }

                    if (objEss.TravelDesk)
                    {
                        sbExtraMenu.Append(" OR ModuleID='TRAVELDESK'");
                    }

                    if (objEss.RequestDesk)
                    {
                        sbExtraMenu.Append(" OR ModuleID='REQUESTDESK' ");
                    }

                    if (objEss.Visitormgmt)
                    {
                        sbExtraMenu.Append(" OR ModuleID='VISITORMGMT' ");
                    }

                    if (objEss.incentiveHR)
                    {
                        sbExtraMenu.Append(" OR ModuleID='INCENTIVEHR' ");
                    }

                    if (objEss.OTapprov)
                    {
                        sbExtraMenu.Append(" OR ModuleID='DISCUSSBOARD' ");
                    }

                    // PAYROLL needs both the onlyAtten licence flag and a nonzero IspayUser.
                    if ((objEss.onlyAtten) & (IspayUser != 0))
                    {
                        sbExtraMenu.Append(" OR ModuleID='PAYROLL' ");
                    }

                    if (objEss.chkKey110)
                    {
                        sbExtraMenu.Append(" OR ModuleID='CUSTOM' ");
                        sbExtraMenu.Append(" OR ModuleID='Lumpsum Conveyance_LB' ");
                        sbExtraMenu.Append(" OR ModuleID='Compensatory Off_LB' ");
                    }

                    if (objEss.chkKey115)
                    {
                        sbExtraMenu.Append(" OR ModuleID='ASSETBOOKING' ");
                    }

                    // Sets the menu rights for this employee before the menu query runs; the
                    // second argument is true only for a pay user.
                    if ((IspayUser == 0))
                    {
                        SetMenuWiseRights(pEmpCode, false);
                    }
                    else
                    {
                        SetMenuWiseRights(pEmpCode, true);
                    }

                    // Joins the module list to mCond2 with AND, so a row must match the role
                    // condition and one of the allowed modules.
                    if ((sbExtraMenu.Length > 0))
                    {
                        sbTemp.Append(mCond2);
                        sbTemp.Append(" AND ( ");
                        sbTemp.Append(sbExtraMenu.ToString());
                        sbTemp.Append(" )");
                        mCond2 = sbTemp.ToString();
                        sbTemp.Clear();
                    }
                    // The final WHERE clause is menu_allow='Y', then the role and module groups,
                    // then g_Restrict_Menu after " and ". Sorting by menu_order sets the nesting
                    // order that the loop below depends on.
                    sb = new StringBuilder();
                    sb.Append(" Select * From menu_info where menu_allow='Y' ");
                    sb.Append(mCond2);
                    sb.Append(" and ");
                    sb.Append(g_Restrict_Menu);
                    sb.Append(" order by menu_order asc ");
                    cmdMenu.CommandText = sb.ToString();
                    // The command gets no parameters here, so all filter values are already
                    // written into the SQL text.
                    q_dsUserMenu = objDB.ExecDataSet(cmdMenu.CommandText, cmdMenu.Parameters);

                    if ((q_dsUserMenu != null))
                    {
                        // The view is built on a copy of the result table.
                        q_dvTopMenu.Table = q_dsUserMenu.Tables[0].Copy();

                        if (q_dvTopMenu.Count > 0)
                        {

                            // Opens the outer container. Only this div and the top list are closed
                            // after the loop.
                            mMenuStr.Append("<div id='MenuContent' class='navigationBar'>  ");
                            mMenuStr.Append("<UL class='menu' >");

                            // Each row's level is chosen by which one of TopMenuId, menu_id or
                            // sub_menu_id is filled in. A row with exactly one of the three set
                            // goes to first, second or third level in that order; any other row
                            // adds nothing.
                            for (i = 0; i <= q_dvTopMenu.Count - 1; i++)
                            {
                                // First level menu list
                                if (!(string.Equals(q_dvTopMenu[i]["TopMenuId"].ToString() + "", "") | q_dvTopMenu[i]["TopMenuId"] == DBNull.Value) & (string.Equals(q_dvTopMenu[i]["menu_id"].ToString() + "", "") | q_dvTopMenu[i]["menu_id"] == DBNull.Value) & (string.Equals(q_dvTopMenu[i]["sub_menu_id"].ToString() + "", "") | q_dvTopMenu[i]["sub_menu_id"] == DBNull.Value))
                                {
                                    //Terminate Second level
                                    if ((lSecondTopMenu != Conversions.ToInteger(q_dvTopMenu[i]["TopMenuId"])) & (lSecondTopMenu != 0))
                                    {
                                        // These close the previous top item's open inner list, its
                                        // second-level li and its subMenu list. They are added
                                        // when a top item was already opened and the value held
                                        // for it differs from this row's TopMenuId.
                                        mMenuStr.Append(" </UL> ");
                                        mMenuStr.Append(" </li> ");
                                        mMenuStr.Append(" </UL> ");
                                    }

                                    // For TopMenuId 12 this stores 12000, so the second-level rows
                                    // accepted next are those with menu_id 12000 to 12999.
                                    lSecondTopMenu = Conversions.ToInteger(q_dvTopMenu[i]["TopMenuId"]) * 1000;

                                    mMenuStr.Append("<li onclick='ChangePos(this);' ");
                                    //add id for firstlevel
                                    mMenuStr.Append(" id=FirstLevel_" + lSecondTopMenu.ToString());

                                    // The "self service" top item, matched without regard to case,
                                    // gets the selected classes. Its submenu below is given
                                    // display:block and the id ulDefHome, so it is shown open.
                                    if (string.Equals(q_dvTopMenu[i]["menu_title"].ToString().ToLower(), "self service"))
                                    {
                                        mMenuStr.Append(" class='sel arrowSel' ");
                                    }

                                    mMenuStr.Append("> <a href='#' ");
                                    mMenuStr.Append(" id='menu_");
                                    mMenuStr.Append(q_dvTopMenu[i]["ModuleID"].ToString());
                                    // The anchor id is "menu_" plus ModuleID plus menu_order,
                                    // written with nothing between them, e.g. "menu_LEAVE5".
                                    mMenuStr.Append((q_dvTopMenu[i]["menu_order"]) + "'>");
                                    mMenuStr.Append((q_dvTopMenu[i]["menu_title"]) + "");
                                    mMenuStr.Append("</a>");
                                    mMenuStr.Append(" <UL class='subMenu' ");
                                    if (string.Equals(q_dvTopMenu[i]["menu_title"].ToString().ToLower(), "self service"))
                                    {
                                        mMenuStr.Append(" style='display:block;' id='ulDefHome' ");
                                    }

                                    mMenuStr.Append(" > ");
                                    // Resetting lSubMenu makes the next second-level row open
                                    // without first closing a list from the previous top item.
                                    lSubMenu = 0;
                                }
                                // Second level menu list
                                else if ((string.Equals(q_dvTopMenu[i]["TopMenuId"].ToString() + "", "") | q_dvTopMenu[i]["TopMenuId"] == DBNull.Value) & !(string.Equals(q_dvTopMenu[i]["menu_id"].ToString() + "", "") | q_dvTopMenu[i]["menu_id"] == DBNull.Value) & (string.Equals(q_dvTopMenu[i]["sub_menu_id"].ToString() + "", "") | q_dvTopMenu[i]["sub_menu_id"] == DBNull.Value))
                                {

                                    // A second-level row is added only if its menu_id falls in the
                                    // current top item's range of 1000. Before any top item, the
                                    // range is 0 to 999.
                                    if ((Conversions.ToInteger(q_dvTopMenu[i]["menu_id"]) >= lSecondTopMenu) & (Conversions.ToInteger(q_dvTopMenu[i]["menu_id"]) <= lSecondTopMenu + 999))
                                    {
                                        // Closes the previous second-level item's inner list and
                                        // li before this one opens. On the first item after a top
                                        // item, lSubMenu is 0, so nothing is closed.
                                        if ((lSubMenu != Conversions.ToInteger(q_dvTopMenu[i]["menu_id"])) & (lSubMenu != 0))
                                        {
                                            mMenuStr.Append(" </UL> ");
                                            mMenuStr.Append(" </li> ");
                                        }
                                        // Remembers this item so that third-level rows with the
                                        // same sub_menu_id nest inside it.
                                        lSubMenu = Conversions.ToInteger(q_dvTopMenu[i]["menu_id"]);
                                        sbTemp.Append("SecndLevel_");
                                        sbTemp.Append(q_dvTopMenu[i]["menu_id"].ToString());
                                        mParentDivID = sbTemp.ToString();
                                        sbTemp.Clear();

                                        mMenuStr.Append(" <li class='subMenuLi' id='");
                                        mMenuStr.Append(mParentDivID);
                                        mMenuStr.Append("' ");
                                        mMenuStr.Append(">");
                                        mMenuStr.Append("<a href='");

                                        // An empty menu_asp gives a "#" link and adds nothing to
                                        // avlbPageList.
                                        if (string.Equals(q_dvTopMenu[i]["menu_asp"].ToString() + "", ""))
                                        {
                                            mHref = "#";
                                        }
                                        else
                                        {
                                            // Removes "~/" and puts mBaseStr in front. With
                                            // mBaseStr "/app" and menu_asp "~/Leave/Apply.aspx",
                                            // the link is "/app/Leave/Apply.aspx".
                                            mHref = mBaseStr + "/" + q_dvTopMenu[i]["menu_asp"].ToString().Replace("~/", "");

                                            // avlbPageList always stores the page with a leading
                                            // "~/" and a trailing comma, whether or not menu_asp
                                            // had one.
                                            if (!string.Equals(Strings.Left(q_dvTopMenu[i]["menu_asp"].ToString(), 2), "~/"))
                                            {
                                                avlbPageList = avlbPageList + "~/" + q_dvTopMenu[i]["menu_asp"].ToString() + ",";
                                            }
                                            else
                                            {
                                                avlbPageList = avlbPageList + q_dvTopMenu[i]["menu_asp"].ToString() + ",";
                                            }
                                        }

                                        mMenuStr.Append(mHref);
                                        mMenuStr.Append("' id = menu_");
                                        mMenuStr.Append(q_dvTopMenu[i]["ModuleID"].ToString());
                                        mMenuStr.Append((q_dvTopMenu[i]["menu_order"]) + "");
                                        mMenuStr.Append(" class='arrow' > ");
                                        mMenuStr.Append((q_dvTopMenu[i]["menu_title"]) + "");
                                        mMenuStr.Append(" </a> ");
                                        // Opens the inner list for this item's third-level rows.
                                        // It stays open until the next second-level or top item
                                        // closes it.
                                        mMenuStr.Append(" <UL class='innerSubMenu'> ");
                                    }
                                }
                                // Third level menu list
                                else if ((string.Equals(q_dvTopMenu[i]["TopMenuId"].ToString() + "", "") | q_dvTopMenu[i]["TopMenuId"] == DBNull.Value) & (string.Equals(q_dvTopMenu[i]["menu_id"].ToString() + "", "") | q_dvTopMenu[i]["menu_id"] == DBNull.Value) & !(string.Equals(q_dvTopMenu[i]["sub_menu_id"].ToString() + "", "") | q_dvTopMenu[i]["sub_menu_id"] == DBNull.Value))
                                {

                                    // Clears the filter set by an earlier row so that the Count
                                    // check below covers all workflow rows, not just the previous
                                    // module's.
                                    q_dvCheckWF.RowFilter = null;

                                    // A third-level row is shown only under the second-level item
                                    // opened last, whose menu_id must equal this row's
                                    // sub_menu_id; other rows are skipped.
                                    if (lSubMenu == Conversions.ToInteger(q_dvTopMenu[i]["sub_menu_id"]))
                                    {
                                        bool bShowMenu = true;
                                        // Items with Have_sub_Menu 'Y' start hidden. They are
                                        // shown only when an approver workflow row has this
                                        // ModuleID in upper case; an empty workflow view keeps
                                        // them hidden.
                                        if (string.Equals(q_dvTopMenu[i]["Have_sub_Menu"].ToString() + "", "Y"))
                                        {
                                            bShowMenu = false;
                                            //chk workflow exist
                                            if (q_dvCheckWF.Count > 0)
                                            {
                                                sbTemp.Append("ModuleID = '");
                                                sbTemp.Append((q_dvTopMenu[i]["ModuleID"] + "").ToUpper());
                                                sbTemp.Append("'");
                                                q_dvCheckWF.RowFilter = sbTemp.ToString();
                                                sbTemp.Clear();
                                                q_dvCheckWF.RowStateFilter = DataViewRowState.CurrentRows;

                                                bShowMenu = q_dvCheckWF.Count > 0;
                                            }
                                        }

                                        if (bShowMenu)
                                        {
                                            // The id uses the first two characters of sub_menu_id
                                            // followed by "000". For sub_menu_id 12005 and
                                            // menu_order 3 it is "ThirdLevel_12000_12005_3". A
                                            // sub_menu_id shorter than two characters throws, and
                                            // the catch then makes the whole result empty.
                                            sbTemp.Append("ThirdLevel_");
                                            sbTemp.Append(q_dvTopMenu[i]["sub_menu_id"].ToString().Substring(0, 2));
                                            sbTemp.Append("000_");
                                            sbTemp.Append(q_dvTopMenu[i]["sub_menu_id"].ToString());
                                            sbTemp.Append("_");
                                            sbTemp.Append((q_dvTopMenu[i]["menu_order"]) + "");
                                            mMenuDivID = sbTemp.ToString();
                                            sbTemp.Clear();

                                            mMenuStr.Append(" <li  id='" + mMenuDivID + "' > ");
                                            mMenuStr.Append("<a href='");

                                            if (string.Equals(q_dvTopMenu[i]["menu_asp"].ToString() + "", ""))
                                            {
                                                mHref = "#";
                                            }
                                            else
                                            {
                                                mHref = (mBaseStr) + "/" + q_dvTopMenu[i]["menu_asp"].ToString().Replace("~/", "");

                                                // As with second-level pages, "~/" is added when
                                                // missing. Here the comma comes only after the mnusr
                                                // query part is added below.
                                                if (!string.Equals(Strings.Left(q_dvTopMenu[i]["menu_asp"].ToString(), 2), "~/"))
                                                {
                                                    avlbPageList = avlbPageList + "~/" + q_dvTopMenu[i]["menu_asp"].ToString();
                                                }
                                                else
                                                {
                                                    avlbPageList = avlbPageList + q_dvTopMenu[i]["menu_asp"].ToString();
                                                }

                                                if (!string.Equals(mHref, "#"))
                                                {
                                                    if (mHref.Contains("?"))
                                                    {
                                                        // This branch needs TopMenuId to be empty, so the
                                                        // token has nothing between its underscores. Menu
                                                        // order 7 gives "?mnusr=menu__7", or
                                                        // "&mnusr=menu__7" when the page already has a query
                                                        // string.
                                                        avlbPageList = avlbPageList + "&mnusr=menu_" + q_dvTopMenu[i]["TopMenuId"].ToString() + "_" + q_dvTopMenu[i]["menu_order"].ToString() + ",";
                                                    }
                                                    else
                                                    {
                                                        avlbPageList = avlbPageList + "?mnusr=menu_" + q_dvTopMenu[i]["TopMenuId"].ToString() + "_" + q_dvTopMenu[i]["menu_order"].ToString() + ",";
                                                    }
                                                }
                                            }

                                            // The same mnusr token goes on the link itself, joined
                                            // with "&" when the address already contains "?" and
                                            // with "?" otherwise.
                                            if (!string.Equals(mHref, "#"))
                                            {
                                                if (mHref.Contains("?"))
                                                {
                                                    mHref = (mHref) + "&mnusr=menu_" + q_dvTopMenu[i]["TopMenuId"].ToString() + "_" + q_dvTopMenu[i]["menu_order"].ToString();
                                                }
                                                else
                                                {
                                                    mHref = (mHref) + "?mnusr=menu_" + q_dvTopMenu[i]["TopMenuId"].ToString() + "_" + q_dvTopMenu[i]["menu_order"].ToString();
                                                }
                                            }

                                            mMenuStr.Append(mHref);
                                            mMenuStr.Append("' id = menu_");
                                            // The anchor id uses TopMenuId and menu_order with an
                                            // underscore between them, unlike the second-level
                                            // ids, which join ModuleID and order with nothing
                                            // between.
                                            mMenuStr.Append(q_dvTopMenu[i]["TopMenuId"].ToString());
                                            mMenuStr.Append("_");
                                            mMenuStr.Append((q_dvTopMenu[i]["menu_order"]) + "");
                                            mMenuStr.Append(" > ");
                                            mMenuStr.Append((q_dvTopMenu[i]["menu_title"]) + "");
                                            mMenuStr.Append("  </a> ");
                                            mMenuStr.Append(" </li> ");
                                        }
                                    }
                                }
                            }
                            // Closes only the outer list and container. Lists still open for the
                            // last top and second-level items get no closing tags here.
                            mMenuStr.Append("</UL>");
                            mMenuStr.Append("</div>");
                        }
                    }

                    // Stays empty when the dataset is null or has no rows, because mMenuStr was
                    // never written to.
                    mRetStr = mMenuStr.ToString();
                }
                catch (Exception)
                {
                    // Any failure here gives an empty menu, whether from the SQL, a value that
                    // will not convert to an integer or a short sub_menu_id.
                    mRetStr = "";
                }
                return mRetStr;
            }
            

        }
    }
