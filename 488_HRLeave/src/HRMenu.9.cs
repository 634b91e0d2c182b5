/*
 * Builds role-filtered navigation menus from the menu_info table and saves which menu rows are
 * pinned. NewMenuListJQuery and DashboardLightMenu build the same WHERE clause from the caller's
 * roles and from module flags set by ValidateEssKey. The first renders the rows as nested sidebar
 * HTML, and the second returns the pinned top-level rows as a table. SavePinToStartMenus writes
 * each tree node's checked state into Admin_Menu, which is the column DashboardLightMenu filters
 * on. GetMenuOrderNo reads an SrId-to-order map, and the trailing properties expose backing fields
 * shared with other parts of the class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using WebConnection;
using SpineDBCommon.Interface;
using System.Data.SqlClient;
using SpineCommon;
using System.Linq;
using Microsoft.VisualBasic;


namespace HRLeave
{
    public partial class HRMenu
    {

        /// <summary>
        /// Returns the sidebar as HTML nested lists of up to three levels, and appends each
        /// reachable page path to avlbPageList as a comma-separated record. mUserType is a
        /// comma-separated list of role suffixes, and mBaseStr prefixes every link. An empty string
        /// comes back both when no rows match and when any exception occurs, so callers cannot tell
        /// the two apart.
        /// </summary>
        public string NewMenuListJQuery(int pEmpCode, string mUserType, string mBaseStr, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")] ref string avlbPageList, int IspayUser = 0)
        {
            try
            {
                OleDbCommand mCmd = null;
                DataSet ds = new DataSet();
                DataView dv = new DataView();
                DataView dv_wf = new DataView();
                StringBuilder html = new StringBuilder();
                int RecNo;
                int MenuId = 0;
                int SubMenuId = 0;
                DataSet dss;
               
                char[] splitter = { ',' };               
                string[] Useraprrover;
                Page page = new Page();
                string mnusr = "";
                bool isWebPayroll = false;
                // The web-payroll flag is read from the current session, and it only decides
                // whether an extra restriction is appended to the query later.
                if (!(page.Session["IsWebPayrollDB"] == null)) isWebPayroll = Convert.ToBoolean(page.Session["IsWebPayrollDB"]);
                SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(mProvider);
                SpineGlobal.GetCommand(ref mCmd);
                // Holds the workflow rows for this employee, and later filters them by ModuleID to
                // decide whether approver-only third-level items appear. If the call returns null,
                // dv_wf stays without a table, and its Count is then treated as zero.
                dss = objWF.IsApproverInWorkflow(pEmpCode);
                if (dss != null)
                    dv_wf.Table = dss.Tables[0];
                // Empty entries are dropped, so an input such as "1,,3" yields two roles.
                Useraprrover = mUserType.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                                String rvalue = ""; String rvalue1 = "";
                StringBuilder strBld = new StringBuilder();
                StringBuilder strBld1 = new StringBuilder();
                for (RecNo = 0; RecNo <= Useraprrover.Length - 1; RecNo++)
                {
                    // Only role tokens made of letters, digits and underscores are turned into
                    // column names. Any other token is skipped rather than rejected, so the rest
                    // of the menu still builds.
                    if (!Regex.IsMatch(Useraprrover[RecNo], "^[A-Za-z0-9_]+$")) continue;
                    // Each accepted token becomes a column test. For example, "1,3" builds "
                    // Role1='Y' or  Role3='Y' or ", which keeps a trailing " or " until it is
                    // trimmed below.
                    strBld1.Append(" Role" + Useraprrover[RecNo].ToString() + "=" + "'Y'" + " or ");
                }
                rvalue = strBld1.ToString();
                strBld1.Clear();
                strBld1.Append(rvalue1);
                strBld1.Append(" And" + " (");  rvalue1 = strBld1.ToString();
                // The trim-and-check confirms the trailing "or" before it is cut.
                if ((rvalue != "") && (Strings.Right(Strings.Trim(rvalue), 2) == "or"))
                {
                    strBld1.Clear();
                    strBld1.Append(rvalue1);
                    strBld1.Append("(");
                    // Dropping the last three characters removes "or " and leaves one space.
                    // Continuing the example gives " And (( Role1='Y' or  Role3='Y' ))".
                    strBld1.Append(rvalue.Substring(0, rvalue.Length - 3));
                    strBld1.Append("))");
                    rvalue1 = strBld1.ToString();
                    strBld1.Clear();
                }
                //Check PinToStart Menu
                SpineEssData.SpineEssData objData = new SpineEssData.SpineEssData();
                // Sets the module flags tested below from mUserKey. Each true flag widens the OR
                // list of permitted ModuleID (or TopMenuId) values, and ADMIN is always permitted.
                objData.ValidateEssKey(mUserKey);
                strBld.Append(" ModuleID='ADMIN' ");
                if (objData.ess == true) strBld.Append(" OR ModuleID='ESS' ");
                if (objData.onlyAtten == true) strBld.Append(" OR ModuleID='ESSADV' ");
                if (objData.Exitmgmt == true) strBld.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                if (objData.leave == true) strBld.Append(" OR ModuleID='LEAVE' ");
                if (objData.training == true) strBld.Append(" OR ModuleID='TRAINING' ");
                if (objData.expensehr == true) strBld.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                if (objData.attenhr == true) strBld.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                if (objData.TimeSheet == true) strBld.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                if (objData.pms == true) strBld.Append(" OR ModuleID='PMS' ");
                if (objData.reim == true) strBld.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI'  ");
                if (objData.querymgmt == true) strBld.Append(" OR ModuleID='QUERYHR' ");
                if (objData.Recruitments == true) strBld.Append(" OR ModuleID='RECRUITMENT' ");
                if ((objData.TravelDesk == true)) strBld.Append(" OR ModuleID='TRAVELDESK'");
                if ((objData.RequestDesk == true)) strBld.Append(" OR ModuleID='REQUESTDESK' ");
                if (objData.Visitormgmt == true) strBld.Append(" OR ModuleID='VISITORMGMT' ");
                if (objData.incentiveHR == true) strBld.Append(" OR ModuleID='INCENTIVEHR' ");
                if (objData.OTapprov == true) strBld.Append(" OR ModuleID='DISCUSSBOARD' ");
                // PAYROLL rows are added only when the onlyAtten flag is set and the caller passes
                // a nonzero IspayUser.
                if (objData.onlyAtten == true & IspayUser != 0) strBld.Append(" OR ModuleID='PAYROLL' ");

                if (objData.chkKey110 == true)
                {
                    strBld.Append(" OR ModuleID='CUSTOM' ");
                    strBld.Append(" OR ModuleID='Lumpsum Conveyance_LB' ");      // lumpsum leave_balance flag
                    strBld.Append(" OR ModuleID='Compensatory Off_LB' ");     // comp off leave_balance flag
                }
                if (objData.chkKey115 == true) strBld.Append(" OR ModuleID='ASSETBOOKING' ");
                // The pay-user flag is passed through to SetMenuWiseRights as a boolean, so it
                // runs once on every call either way.
                if (IspayUser == 0)
                    SetMenuWiseRights(pEmpCode, false);
                else
                {
                    SetMenuWiseRights(pEmpCode, true);
                }
                // strBld always holds at least the ADMIN term at this point, so this block always
                // runs. The result has the form " And ((roles)) AND ( ModuleID='ADMIN' OR ... )".
                if (strBld.Length > 0)
                {
                    strBld1.Append(rvalue1);
                    strBld1.Append(" AND ( ");
                    strBld1.Append(strBld.ToString());
                    strBld1.Append(" )");
                    rvalue1 = strBld1.ToString();
                    strBld1.Clear();
                }
                // The class-level sb is replaced here, so any earlier contents of that shared
                // builder are discarded.
                sb = new StringBuilder();
                sb.Append(" Select * From menu_info where menu_allow='Y' ");
                sb.Append(rvalue1);
                sb.Append(" and ");
                // g_Restrict_Menu follows a bare " and ", so it must hold a complete condition on
                // its own.
                sb.Append(g_Restrict_Menu);
                // This text is appended straight after g_Restrict_Menu with no connector added
                // here.
                if (isWebPayroll) sb.Append(SpineCommon.GlobalFunctions.GetWebPayrollDBRestrictedMenusStr());
                // Ordering by menu_order is what the loop below depends on. A parent row must come
                // before its children, or the children fail the range checks and are left out.
                sb.Append(" order by menu_order asc ");
                mCmd.CommandText = sb.ToString();

                // No parameters are added to the command, so every filter value travels inside the
                // SQL text itself.
                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                if ((ds != null))
                {
                    // The view is built over a copy of the result table, so the returned DataSet
                    // is not touched by the view.
                    dv.Table = ds.Tables[0].Copy();
                    if ((dv.Count > 0))
                    {
                        html.Append("<div id='MenuContent'>");
                        html.Append("<nav class='navbar-default  navbar-static-side' role='navigation'>");
                        html.Append("<div class='sidebar-collapse'>");
                        html.Append("<ul class='nav metismenu' id='side-menu'>");

                        // The loop keeps the current top-level id (MenuId, scaled by 1000) and the
                        // current second-level id (SubMenuId) as state. A row is classified by
                        // which one of TopMenuId, menu_id and sub_menu_id is filled. Rows with any
                        // other combination match no branch and are skipped.
                        for (RecNo = 0; RecNo <= dv.Count - 1; RecNo++)
                        {
                            // A top-level row has only TopMenuId filled. A null or blank value
                            // counts as empty in every one of these tests.
                            if (!((dv[RecNo]["TopMenuId"] + "" == "") | (dv[RecNo]["TopMenuId"] == DBNull.Value)) & ((dv[RecNo]["menu_id"] + "" == "") | (dv[RecNo]["menu_id"] == DBNull.Value)) & ((dv[RecNo]["sub_menu_id"] + "" == "") | (dv[RecNo]["sub_menu_id"] == DBNull.Value)))
                            {
                                // only TopMenuId filled i.e. top level menu 
                                if (MenuId != Convert.ToInt32(dv[RecNo]["TopMenuId"]) & MenuId != 0)
                                {
                                    // Once a previous top-level item has been opened, these close
                                    // its third-level list, its second-level item and its
                                    // second-level list before a new top-level item starts.
                                    html.Append(" </UL> ");
                                    html.Append(" </li> ");
                                    html.Append(" </UL> ");
                                }
                                // The top id is scaled by 1000 so that second-level ids can be
                                // range-checked against it. For example, TopMenuId 5 gives MenuId
                                // 5000.
                                MenuId = Convert.ToInt32(dv[RecNo]["TopMenuId"]) * 1000;
                                html.Append("<li onclick='ChangePos(this);' ");
                                html.Append(" id=" + "FirstLevel_" + MenuId.ToString());
                                html.Append("> <a href='#' ");
                                html.Append(" id='menu_");
                                html.Append(dv[RecNo]["ModuleID"].ToString());
                                html.Append(dv[RecNo]["menu_order"].ToString());
                                html.Append("'>");
                                html.Append("<i class='fa fa-th-large'></i> <span class='nav-label spFirstLevel'>");
                                html.Append(dv[RecNo]["menu_title"].ToString());
                                html.Append("</span> <span class='fa fa-arrow-left fl-right' ></span>");
                                html.Append("</a>");
                                html.Append(" <UL class='nav nav-second-level collapse' ");
                                // The second-level list is left open here, and a later top-level
                                // row or the final markup closes it.
                                html.Append(" > ");  // the submenu also begins here
                                // Resetting SubMenuId means the first second-level row under this
                                // top item does not emit closing tags for a sibling.
                                SubMenuId = 0;
                            }
                            else if (((dv[RecNo]["TopMenuId"] + "" == "") | (dv[RecNo]["TopMenuId"] == DBNull.Value)) & !((dv[RecNo]["menu_id"] + "" == "") | (dv[RecNo]["menu_id"] == DBNull.Value)) & ((dv[RecNo]["sub_menu_id"] + "" == "") | (dv[RecNo]["sub_menu_id"] == DBNull.Value)))
                            {
                                // it is a sub menu under top menu
                                if (Convert.ToInt32(dv[RecNo]["menu_id"]) >= MenuId & Convert.ToInt32(dv[RecNo]["menu_id"]) <= (MenuId + 999))  // special check for menu-id
                                {
                                    // The third-level list and the item of the previous
                                    // second-level sibling are closed before the new sibling
                                    // opens.
                                    if (SubMenuId != Convert.ToInt32(dv[RecNo]["menu_id"]) & SubMenuId != 0)
                                    {
                                        html.Append(" </UL> ");
                                        html.Append(" </li> ");
                                    }
                                    SubMenuId = Convert.ToInt32(dv[RecNo]["menu_id"]);
                                    strBld1.Append("SecndLevel_");
                                    strBld1.Append(dv[RecNo]["menu_id"].ToString());
                                    rvalue1 = strBld1.ToString();
                                    strBld1.Clear();
                                    html.Append(" <li id='");
                                    html.Append(rvalue1);
                                    html.Append("' onclick='ChangePos(this);' ");
                                    html.Append(">");

                                    html.Append("<a href='");
                                    if ((dv[RecNo]["menu_asp"] + "" == "")) mnusr = "#";
                                    else
                                    {
                                        strBld1.Append(mBaseStr);
                                        strBld1.Append("/");
                                        strBld1.Append(dv[RecNo]["menu_asp"].ToString().Replace("~/", ""));
                                        rvalue = strBld1.ToString();
                                        strBld1.Clear();
                                        // An entry whose path lacks the "~/" prefix is recorded in
                                        // avlbPageList with "~/" prepended. Both branches end each
                                        // entry with a comma.
                                        if (Strings.Left(dv[RecNo]["menu_asp"].ToString(), 2) != "~/")       // means it is outer link 
                                        {
                                            strBld1.Append(avlbPageList);
                                            strBld1.Append("~/");
                                            strBld1.Append(dv[RecNo]["menu_asp"].ToString());
                                            strBld1.Append(",");
                                            avlbPageList = strBld1.ToString();
                                            strBld1.Clear();
                                        }
                                        else
                                        {
                                            strBld1.Append(avlbPageList);
                                            strBld1.Append(dv[RecNo]["menu_asp"].ToString());
                                            strBld1.Append(",");
                                            avlbPageList = strBld1.ToString();
                                            strBld1.Clear();
                                        }
                                    }

 
                                    // mnusr is declared outside the loop, so whatever value it
                                    // last held is written here.
                                    html.Append(mnusr);
                                    html.Append("' id = menu_");
                                    html.Append(dv[RecNo]["ModuleID"].ToString());
                                    html.Append(dv[RecNo]["menu_order"].ToString());
                                    html.Append(" > <span class='arrow spAlign2'> </span> ");
                                    html.Append(dv[RecNo]["menu_title"].ToString());

                                    html.Append("<span class='fa fa-arrow-down fl-right'>");
                                    html.Append(" </span> ");
                                    html.Append(" </a> ");

                                    // This list stays open to collect third-level rows, and it is
                                    // closed by the next sibling, the next top item, or not at
                                    // all.
                                    html.Append(" <UL class='nav nav-third-level' id='Ulthird'> ");  // thirdlevel all menu starts from here 
                                }
                            }
                            else if (((dv[RecNo]["TopMenuId"] + "" == "") | (dv[RecNo]["TopMenuId"] == DBNull.Value)) & ((dv[RecNo]["menu_id"] + "" == "") | (dv[RecNo]["menu_id"] == DBNull.Value)) & !((dv[RecNo]["sub_menu_id"] + "" == "") | (dv[RecNo]["sub_menu_id"] == DBNull.Value)))
                            {
                                // The workflow filter from the previous row is cleared, so the
                                // Count test below sees every workflow row again.
                                dv_wf.RowFilter = null;
                                // third level child under second level menu
                                if (SubMenuId == Convert.ToInt32(dv[RecNo]["sub_menu_id"]))  // special check for sub_menu_id
                                {
                                    bool showItem = true;
                                    // items with Have_sub_Menu are shown only to approvers in this module's workflow
                                    if  (Convert.ToString(dv[RecNo]["Have_sub_Menu"]+"").Equals("Y"))
                                    {
                                        showItem = false;
                                        if (dv_wf.Count > 0)
                                        {
                                            strBld1.Append("ModuleID = '");
                                            strBld1.Append(Convert.ToString(dv[RecNo]["ModuleID"] + "").ToUpper());
                                            strBld1.Append("'");
                                            dv_wf.RowFilter = strBld1.ToString();
                                            strBld1.Clear();
                                            dv_wf.RowStateFilter = DataViewRowState.CurrentRows;
                                            if (dv_wf.Count > 0) showItem = true;
                                        }
                                    }
                                    if (showItem)
                                    {
                                        strBld1.Append("ThirdLevel_");
                                        // The element id combines the first two characters of
                                        // sub_menu_id, a fixed "000", the full sub_menu_id and
                                        // menu_order. For example, 5003 with order 12 gives
                                        // "ThirdLevel_50000_5003_12".
                                        strBld1.Append(dv[RecNo]["sub_menu_id"].ToString().Substring(0, 2));     
                                        strBld1.Append("000_");                                       
                                        strBld1.Append(dv[RecNo]["sub_menu_id"].ToString());
                                        strBld1.Append("_");
                                        strBld1.Append(dv[RecNo]["menu_order"].ToString());
                                        rvalue1 = strBld1.ToString();
                                        strBld1.Clear();
                                        html.Append(" <li  id='");
                                        html.Append(rvalue1);
                                        html.Append("' > ");


                                        html.Append("<a href='");
                                        if ((dv[RecNo]["menu_asp"] + "" == "")) mnusr = "#";
                                        else
                                        {
                                            strBld1.Append(mBaseStr);
                                            strBld1.Append("/");
                                            // The "~/" marker is removed before the base is
                                            // prepended. For example, mBaseStr "/app" with
                                            // menu_asp "~/Leave/Apply.aspx" gives
                                            // "/app/Leave/Apply.aspx".
                                            strBld1.Append(dv[RecNo]["menu_asp"].ToString().Replace("~/", ""));
                                            mnusr = strBld1.ToString();
                                            strBld1.Clear();
                                            if (Strings.Left(dv[RecNo]["menu_asp"].ToString(), 2) != "~/")       // means it is outer link 
                                            {
                                                strBld1.Append(avlbPageList);
                                                strBld1.Append("~/");
                                                strBld1.Append(dv[RecNo]["menu_asp"].ToString());
                                                avlbPageList = strBld1.ToString();
                                                strBld1.Clear();
                                            }
                                            else
                                            {
                                                strBld1.Append(avlbPageList);
                                                strBld1.Append(dv[RecNo]["menu_asp"].ToString());
                                                avlbPageList = strBld1.ToString();
                                                strBld1.Clear();
                                            }
                                            // avlbPageList receives the same mnusr query marker as
                                            // the link. Rows reaching this branch have an empty
                                            // TopMenuId, so the marker reads "menu__" plus
                                            // menu_order, for example "?mnusr=menu__12,".
                                            if (mnusr != "#")
                                            {
                                                // "&" is used when the URL already has a query
                                                // string, and "?" is used otherwise. This test reads
                                                // the full link in mnusr, not the recorded page
                                                // path.
                                                if (mnusr.Contains("?"))
                                                {
                                                    strBld1.Append(avlbPageList);
                                                    strBld1.Append("&mnusr=menu_");
                                                    strBld1.Append(dv[RecNo]["TopMenuId"].ToString());
                                                    strBld1.Append("_");
                                                    strBld1.Append(dv[RecNo]["menu_order"].ToString());
                                                    strBld1.Append(",");
                                                    avlbPageList = strBld1.ToString();
                                                    strBld1.Clear();
                                                }
                                                else
                                                {
                                                    strBld1.Append(avlbPageList);
                                                    strBld1.Append("?mnusr=menu_");
                                                    strBld1.Append(dv[RecNo]["TopMenuId"].ToString());
                                                    strBld1.Append("_");
                                                    strBld1.Append(dv[RecNo]["menu_order"].ToString());
                                                    strBld1.Append(",");
                                                    avlbPageList = strBld1.ToString();
                                                    strBld1.Clear();
                                                }
                                            }

                                        }

                                        // The marker is added to the link itself only when there
                                        // is a real target. A "#" link is left bare.
                                        if ((mnusr != "#"))
                                        {
                                            if (mnusr.Contains("?"))
                                            {
                                                strBld1.Append(mnusr);
                                                strBld1.Append("&mnusr=menu_");
                                                strBld1.Append(dv[RecNo]["TopMenuId"].ToString());
                                                strBld1.Append("_");
                                                strBld1.Append(dv[RecNo]["menu_order"].ToString());
                                                mnusr = strBld1.ToString();
                                                strBld1.Clear();
                                            }
                                            else
                                            {
                                                strBld1.Append(mnusr);
                                                strBld1.Append("?mnusr=menu_");
                                                strBld1.Append(dv[RecNo]["TopMenuId"].ToString());
                                                strBld1.Append("_");
                                                strBld1.Append(dv[RecNo]["menu_order"].ToString());
                                                mnusr = strBld1.ToString();
                                                strBld1.Clear();
                                            }
                                        }
                                        html.Append(mnusr);
                                        html.Append("' id = 'menu_");
                                        html.Append(dv[RecNo]["TopMenuId"].ToString());
                                        html.Append("_");
                                        html.Append(dv[RecNo]["menu_order"].ToString());
                                        // The title is repeated in the span's title attribute, so
                                        // the full text shows on hover even when the fixed-width
                                        // style cuts it off.
                                        html.Append("' class='spfxWidth'> <span class='spAlign3' title=' ");
                                        html.Append(dv[RecNo]["menu_title"].ToString());
                                        html.Append("'>");
                                        html.Append(dv[RecNo]["menu_title"].ToString());
                                        html.Append(" </span> </a> ");
                                        html.Append(" </li> ");
                                    }
                                }
                            }
                        }
                       
                // These close the outer list, the collapse container, the nav element and the
                // wrapper opened before the loop. They are written only when at least one row was
                // returned.
                html.Append("</ul>");
                html.Append("</div>");
                html.Append(" </nav>");
                html.Append("</div>");
                    }
                }
                return html.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// Writes each tree node's checked state to Admin_Menu as "Y" or "N" for the row whose SrId
        /// equals the node's Value. Roots are processed here and descendants through the recursive
        /// helper. It returns false on any exception. Rows already updated before the failure keep
        /// their new values, because no transaction is used in this code.
        /// </summary>
        public bool SavePinToStartMenus(ref TreeView mTreeView)
        {
            try
            {
                OleDbCommand mCmd = null;
                SpineGlobal.GetCommand(ref mCmd);
                // OleDb binds "?" placeholders by position, so @Admin_Menu must be added before
                // @SrId to match the order in the SQL text.
                mCmd.CommandText = "Update menu_info set Admin_Menu=? Where SrId=?";
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@Admin_Menu", OleDbType.VarChar);
                mCmd.Parameters.Add("@SrId", OleDbType.Integer);
                foreach (TreeNode tr in mTreeView.Nodes)
                {
                    if (tr.Checked)
                    {
                        mCmd.Parameters["@Admin_Menu"].Value = "Y";
                    }
                    else
                    {
                        mCmd.Parameters["@Admin_Menu"].Value = "N";
                    }
                    mCmd.Parameters["@SrId"].Value = tr.Value;
                    // Each node's own row is updated before its children, in depth-first order.
                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                    // The same command is passed down so that children reuse its prepared
                    // parameters and only their values change.
                    CheckChildNodeForPinToStartMenu(tr,ref mCmd);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the same update to every descendant of tr, going depth first. Any exception is
        /// swallowed here, which ends the loop at this level only. The caller then continues with
        /// its next sibling, and SavePinToStartMenus still returns true.
        /// </summary>
        private void CheckChildNodeForPinToStartMenu(TreeNode tr, ref OleDbCommand mCmd1)
        {

            try
            {
                TreeNode trn;
                int ii;
                for (ii = 0; ii <= tr.ChildNodes.Count - 1; ii++)
                {
                    trn = tr.ChildNodes[ii];
                    if (trn.Checked)
                    {
                        mCmd1.Parameters["@Admin_Menu"].Value = "Y";
                    }
                    else
                    {
                        mCmd1.Parameters["@Admin_Menu"].Value = "N";
                    }
                    mCmd1.Parameters["@SrId"].Value = trn.Value;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    CheckChildNodeForPinToStartMenu(trn,ref mCmd1);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the pinned (Admin_Menu='Y') top-level rows that the caller's roles and licensed
        /// modules allow, as a DataTable. It uses the same role and module filter as
        /// NewMenuListJQuery. On any exception an empty DataTable is returned instead.
        /// </summary>
        public System.Data.DataTable DashboardLightMenu(int pEmpCode, string mUserType, string mBaseStr, int IspayUser = 0)
        {
            int RecNo;
            OleDbCommand mCmd = null;
            DataSet ds = new DataSet();
            DataView dv = new DataView();
            DataView dv_wf = new DataView();
            DataSet dss;
            char[] splitter = { ',' };
            string[] Useraprrover;
            try
            {
                String rvalue = ""; String rvalue1 = "";
                StringBuilder strBld = new StringBuilder();
                StringBuilder strBld1 = new StringBuilder();
                SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(mProvider);
                SpineGlobal.GetCommand(ref mCmd);
                dss = objWF.IsApproverInWorkflow(pEmpCode);
                if (dss != null)
                    dv_wf.Table = dss.Tables[0];
                Useraprrover = mUserType.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                for (RecNo = 0; RecNo <= Useraprrover.Length - 1; RecNo++)
                {
                    if (!Regex.IsMatch(Useraprrover[RecNo], "^[A-Za-z0-9_]+$")) continue;
                    strBld1.Append(" Role" + Useraprrover[RecNo].ToString() + "=" + "'Y'" + " or ");
                }
                rvalue = strBld1.ToString();
                strBld1.Clear();
                strBld1.Append(rvalue1);
                strBld1.Append(" And" + " (");
                rvalue1 = strBld1.ToString();
                if ((rvalue != "") && (Strings.Right(Strings.Trim(rvalue), 2) == "or"))
                {
                    strBld1.Clear();
                    strBld1.Append(rvalue1);
                    strBld1.Append("(");
                    strBld1.Append(rvalue.Substring(0, rvalue.Length - 3));
                    strBld1.Append("))");
                    rvalue1 = strBld1.ToString();
                    strBld1.Clear();
                }
                //Check PinToStart Menu
                SpineEssData.SpineEssData objData = new SpineEssData.SpineEssData();
                objData.ValidateEssKey(mUserKey);
                strBld.Append(" ModuleID='ADMIN' ");
                if (objData.ess == true) strBld.Append(" OR ModuleID='ESS' ");
                if (objData.onlyAtten == true) strBld.Append(" OR ModuleID='ESSADV' ");
                if (objData.Exitmgmt == true) strBld.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                if (objData.leave == true) strBld.Append(" OR ModuleID='LEAVE' ");
                if (objData.training == true) strBld.Append(" OR ModuleID='TRAINING' ");
                if (objData.expensehr == true) strBld.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                if (objData.attenhr == true) strBld.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                if (objData.TimeSheet == true) strBld.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                if (objData.pms == true) strBld.Append(" OR ModuleID='PMS' ");
                if (objData.reim == true) strBld.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI' ");
                if (objData.querymgmt == true) strBld.Append(" OR ModuleID='QUERYHR' ");
                if (objData.Recruitments == true) strBld.Append(" OR ModuleID='RECRUITMENT' ");
                if ((objData.TravelDesk == true)) strBld.Append(" OR ModuleID='TRAVELDESK'");
                if ((objData.RequestDesk == true)) strBld.Append(" OR ModuleID='REQUESTDESK' ");
                if (objData.Visitormgmt == true) strBld.Append(" OR ModuleID='VISITORMGMT' ");
                if (objData.incentiveHR == true) strBld.Append(" OR ModuleID='INCENTIVEHR' ");
                if (objData.OTapprov == true) strBld.Append(" OR ModuleID='DISCUSSBOARD' ");
                if (objData.onlyAtten == true & IspayUser != 0) strBld.Append(" OR ModuleID='PAYROLL' ");
                if (objData.chkKey110 == true)
                {
                    strBld.Append(" OR ModuleID='CUSTOM' ");
                    strBld.Append(" OR ModuleID='Lumpsum Conveyance_LB' ");      // lumpsum leave_balance flag
                    strBld.Append(" OR ModuleID='Compensatory Off_LB' ");     // comp off leave_balance flag
                }
                // Unlike the other module flags, these two terms also admit ASSETBOOKING and
                // PRODUCTIONBENEFITS rows.
                if (objData.chkKey115 == true) strBld.Append("OR ModuleID='ASSETBOOKING'");
                    if (objData.chkKey128 == true) strBld.Append("OR ModuleID='PRODUCTIONBENEFITS'");
                // SetMenuWiseRights runs only for non-pay users here. No call is made when
                // IspayUser is nonzero.
                if (IspayUser == 0)
                    SetMenuWiseRights(pEmpCode, false);
                if (strBld.Length > 0)
                {
                    strBld1.Append(rvalue1);
                    strBld1.Append(" AND ( ");
                    strBld1.Append(strBld.ToString());
                    strBld1.Append(" )");
                    rvalue1 = strBld1.ToString();
                    strBld1.Clear();
                }

                sb = new StringBuilder();
                sb.Append(" Select * From menu_info where menu_allow='Y' ");
                sb.Append(" And Admin_Menu='Y' ");
                sb.Append(" And (Menu_Asp <>'' OR Menu_Asp IS NOT NULL) ");
                // Only rows with no menu_id and no TopMenuId are selected, which are the rows
                // NewMenuListJQuery renders at the third level.
                sb.Append(" And (Menu_ID ='' OR Menu_ID IS NULL) ");
                sb.Append(" And (TopMenuId ='' OR TopMenuId IS NULL) ");
                sb.Append(rvalue1);
                sb.Append(" and ");
                sb.Append(g_Restrict_Menu);
                sb.Append(" order by menu_order asc ");
                mCmd.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);
                if ((ds != null))
                {
                    dv.Table = ds.Tables[0].Copy();
                    if ((dv.Count > 0))
                    {
                        // The loop walks backwards because rows are removed inside it. Removing
                        // row N does not shift the lower indexes still to be visited. The view has
                        // no sort or filter, so its index matches the table's row index.
                        for (RecNo = dv.Count - 1; RecNo >= 0; RecNo += -1)
                        {
                            dv_wf.RowFilter = null;

                            // As in the sidebar, a row flagged "Y" in Have_sub_Menu survives only
                            // when the workflow rows include its upper-cased ModuleID. With no
                            // workflow rows, the row is always removed.
                            if ((dv[RecNo]["Have_sub_Menu"]+"") == "Y")
                            {
                                if ((dv_wf.Count > 0))
                                {
                                    strBld1.Append("ModuleID = '");
                                    strBld1.Append(Convert.ToString(dv[RecNo]["ModuleID"] + "").ToUpper());
                                    strBld1.Append("'");
                                    dv_wf.RowFilter = strBld1.ToString();
                                    strBld1.Clear();
                                    dv_wf.RowStateFilter = DataViewRowState.CurrentRows;

                                    if ((dv_wf.Count == 0))
                                        dv.Table.Rows.RemoveAt(RecNo);
                                }
                                else
                                {
                                    dv.Table.Rows.RemoveAt(RecNo);
                                }
                            }
                        }
                    }
                }
                // The removals were made on the copied table behind the view, so this returns the
                // filtered copy. If the query returned null, the view's empty table comes back
                // instead.
                return dv.Table;
            }
            catch (Exception ex)
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Reads every menu_info row into a map from SrId to menu_order. A duplicate SrId makes Add
        /// throw, which returns null. A null reader returns an empty map.
        /// </summary>
        public Dictionary<int, int> GetMenuOrderNo()
        {
            DbDataReader dr = null;
            try
            {
                OleDbCommand mCmd;
                Dictionary<int, int> Menu_Order;
                StringBuilder strBld = new StringBuilder();

                mCmd = new OleDbCommand();
                SpineGlobal.GetCommand(ref mCmd);
                Menu_Order = new Dictionary<int, int>();
                // The builder was just created, so clearing it has no effect.
                strBld.Remove(0, strBld.Length);
                strBld.Append(" Select SrId, menu_order FROM menu_info ");
                strBld.Append(" order by SrId asc ");
                mCmd.CommandText = strBld.ToString();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr != null)
                {
                    while (dr.Read())
                        Menu_Order.Add(Convert.ToInt32(dr["srid"]), Convert.ToInt32(dr["menu_order"]));
                    dr.Close();
                }
                return Menu_Order;
            }
            catch (Exception Exc)
            {
                return null;
            }
            finally
            {
                // The reader is also closed here when an exception left it open. The IsClosed
                // check avoids a second Close after the normal path.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// These properties read and write backing fields with no validation. Any other code in the
        /// class that uses the same fields sees the same values.
        /// </summary>
        public int QuickLnk_Id
        {
            get
            {
                return mQuickLnk_Id;
            }
            set
            {
                mQuickLnk_Id = value;
            }
        }

        public int Emp_Code
        {
            get
            {
                return mEmp_Code;
            }
            set
            {
                mEmp_Code = value;
            }
        }

        public int Menu_SrId
        {
            get
            {
                return mMenu_SrId;
            }
            set
            {
                mMenu_SrId = value;
            }
        }

        /// <summary>
        /// The link text is stored as given. No escaping or base-path handling is applied here.
        /// </summary>
        public string UserLink
        {
            get
            {
                return mUserLink;
            }
            set
            {
                mUserLink = value;
            }
        }

        public string UserCaption
        {
            get
            {
                return mUserCaption;
            }
            set
            {
                mUserCaption = value;
            }
        }

        public string Menu_Title
        {
            get
            {
                return mMenu_Title;
            }
            set
            {
                mMenu_Title = value;
            }
        }

    }

}
