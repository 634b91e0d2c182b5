/*
 * Builds two HTML fragments of tappable menu tiles for a mobile HR home page from rows of the
 * menu_info table. MobileMenuList first turns the caller's comma-separated role list and the
 * modules flagged by SpineEssData into SQL conditions. It then combines them with g_Restrict_Menu
 * and a fixed list of SRIDs into one query run through objDB. Each returned row is matched by SRID
 * to a hard-coded tile. Employee request tiles pointing at EmpReqHome.aspx go into the returned
 * string, and approver tiles pointing at HodReqHome.aspx go into the shared field sb, whose text
 * is handed back through AppMenuStr.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using SpineDBCommon;
using SpineDBCommon.Interface;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class HRMenu
    {
        /// <summary>
        /// Returns the employee tile markup and sets AppMenuStr to the approver tile markup.
        /// pEmpCode picks the employee for the workflow lookup and SetMenuWiseRights. mUserType is
        /// a comma list of role suffixes, each tested as a Role&lt;suffix&gt; column. IspayUser
        /// decides whether the PAYROLL module may appear and whether SetMenuWiseRights runs. The
        /// method reads the class members mProvider, mUserKey, objDB and g_Restrict_Menu, and it
        /// replaces the shared builder sb. Callers should read AppMenuStr only after this call
        /// returns.
        /// </summary>
        public string MobileMenuList(int pEmpCode, string mUserType, string mBaseStr, ref string AppMenuStr, [Optional, DefaultParameterValue("")] ref string avlbPageList, int IspayUser = 0)
        {
            // Stays null unless the query returns a DataSet. The caller can therefore get null, an
            // empty string after an exception, or HTML.
            string MenuStr = default;

            System.Data.OleDb.OleDbConnection objConnection;
            System.Data.OleDb.OleDbCommand myCommand = default(System.Data.OleDb.OleDbCommand);
            DataSet myDataSet = new DataSet();
            DataView myDataView = new DataView();

            StringBuilder myBuilder = new StringBuilder();
            int i = 0, j = 0;
            string mSql = "";

            DataSet ds;
            DataView dataView = new DataView();

            char[] sep = new[] { ',' }; // "1,2,3".Split(..) 
            string[] roleArray ;
            string roleName = "";
            string restrictRole = "";
            StringBuilder ModSql = new StringBuilder();

            // The query only ever asks for these 17 SRIDs. Sixteen of them have a tile branch in
            // the loop below. A row with 273 matches no branch, so it adds nothing to either
            // fragment.
            object selectedSRIDS = "143,207,359,227,420,272,144,208,360,228,300,273,156,166,279,280,169";

            try
            {
                // The workflow object is built on the class's mProvider. The table returned by
                // IsApproverInWorkflow is placed in dataView, and the tiles below come only from
                // the menu query.
                SpineWorkFlow.WorkFlowRules objWf = new SpineWorkFlow.WorkFlowRules(mProvider);
                // Fills myCommand from the shared connection helper. Its Parameters collection is
                // passed to ExecDataSet later, while all filter values are written straight into
                // the command text.
                WebConnection.SpineGlobal.GetCommand(ref myCommand);
                ds = objWf.IsApproverInWorkflow(pEmpCode);
                if (ds != null)
                    dataView.Table = ds.Tables[0];
                // RemoveEmptyEntries drops blank pieces, so "HR,,PAY," yields only "HR" and "PAY".
                roleArray = mUserType.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                // Only entries made entirely of letters, digits or underscores become column
                // tests. "HR Admin" or "HR-1" are skipped. Each accepted entry adds "
                // Role<entry>='Y' or ", so roleName always ends in "or " when it is not empty.
                for (i = 0; i <= (roleArray.Length - 1); i++)
                    if (Regex.IsMatch(roleArray[i], "^\\w+$"))
                        roleName = roleName + " Role" + roleArray[i] + "='Y' or ";
                // Opens the role group that the block below completes when at least one role entry
                // was accepted.
                restrictRole += " And (";
                // Worked example: mUserType "HR,PAY" gives roleName " RoleHR='Y' or  RolePAY='Y'
                // or ". Trimmed, it ends in "or", so Substring drops the last three characters "or
                // ". restrictRole then becomes " And (( RoleHR='Y' or  RolePAY='Y' ))".
                if (Operators.CompareString(roleName, "", false) != 0)
                    if (Operators.CompareString(Strings.Right(Strings.Trim(roleName), 2), "or", false) == 0)
                        restrictRole = restrictRole + "(" + roleName.Substring(0, roleName.Length - 3) + "))";
                // ValidateHRMobile must run before the flags below are read, because those flags
                // decide which ModuleID values are allowed into the menu query.
                var objEss = new SpineEssData.SpineEssData();
                objEss.ValidateHRMobile(mUserKey);
                // ADMIN is always the first term, so ModSql is never empty. Each set flag adds "
                // OR ..." terms after it.
                ModSql.Append(" ModuleID='ADMIN' ");
                if (objEss.ess)
                    ModSql.Append(" OR ModuleID='ESS' ");
                if (objEss.onlyAtten)
                    ModSql.Append(" OR ModuleID='ESSADV' ");
                // One flag can admit several modules. Exit management here admits both EXITREQ and
                // EMPCONFIRM rows.
                if (objEss.Exitmgmt)
                    ModSql.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                if (objEss.leave)
                    ModSql.Append(" OR ModuleID='LEAVE' ");
                if (objEss.training)
                    ModSql.Append(" OR ModuleID='TRAINING' ");
                // Expense rights also admit every row whose TopMenuId is 28, whatever its
                // ModuleID.
                if (objEss.expensehr)
                    ModSql.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                if (objEss.attenhr)
                    ModSql.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                // Timesheet rights likewise admit every row with TopMenuId 27.
                if (objEss.TimeSheet)
                    ModSql.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                if (objEss.pms)
                    ModSql.Append(" OR ModuleID='PMS' ");
                if (objEss.reim)
                    ModSql.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI' ");
                if (objEss.querymgmt)
                    ModSql.Append(" OR ModuleID='QUERYHR' ");
                if (objEss.Recruitments)
                    ModSql.Append(" OR ModuleID='RECRUITMENT' ");
                if (objEss.TravelDesk)
                    ModSql.Append(" OR ModuleID='TRAVELDESK'");
                if (objEss.RequestDesk)
                    ModSql.Append(" OR ModuleID='REQUESTDESK' ");
                if (objEss.Visitormgmt)
                    ModSql.Append(" OR ModuleID='VISITORMGMT' ");
                if (objEss.incentiveHR)
                    ModSql.Append(" OR ModuleID='INCENTIVEHR' ");
                if (objEss.OTapprov)
                    ModSql.Append(" OR ModuleID='DISCUSSBOARD' ");
                // The non-short-circuit & evaluates both sides. PAYROLL is added only when
                // onlyAtten is true and IspayUser is non-zero.
                if (objEss.onlyAtten & IspayUser != 0)
                    ModSql.Append(" OR ModuleID='PAYROLL' ");

                // SetMenuWiseRights is called only for non-payroll users. It runs before
                // g_Restrict_Menu is appended to the query below.
                if (IspayUser == 0)
                    SetMenuWiseRights(pEmpCode, false);
                // Because ADMIN is always present, this branch always runs. With the roles above
                // and only leave rights, restrictRole reads " And (( RoleHR='Y' or  RolePAY='Y' ))
                // AND (  ModuleID='ADMIN'  OR ModuleID='LEAVE'  )".
                if (ModSql.Length > 0)
                    restrictRole += " AND ( " + ModSql.ToString() + " )";

                // Replaces the shared sb field. It first holds the query text, is then cleared,
                // and finally collects the approver tiles that AppMenuStr returns.
                sb = new StringBuilder();
                sb.Append(" Select * From menu_info where menu_allow='Y' ");
                sb.Append(restrictRole);
                sb.Append(" and ");
                // g_Restrict_Menu is inserted as a raw SQL condition and joined with "and", so it
                // must hold a complete boolean expression.
                sb.Append(g_Restrict_Menu);
                sb.Append(" and menu_info.SRID IN ( ");
                // StringBuilder.Append(object) writes the object's ToString, which here is the
                // comma list itself.
                sb.Append(selectedSRIDS);
                sb.Append(" )");
                sb.Append(" order by menu_order asc ");
                // The assembled text reads: menu_allow='Y', the role and module groups,
                // g_Restrict_Menu, and the SRID list, sorted by menu_order.
                myCommand.CommandText = sb.ToString();
                myDataSet = (DataSet)objDB.ExecDataSet(myCommand.CommandText, myCommand.Parameters);
                // Clearing sb here keeps the query text out of the approver markup that is later
                // returned through AppMenuStr.
                sb.Remove(0, sb.Length);
                // When ExecDataSet gives null, no tiles are built. MenuStr stays null and
                // AppMenuStr keeps the value the caller passed in.
                if (myDataSet != null)
                {
                    // The view works on a copy of the first result table. It has no sort or
                    // filter, so rows are visited in the menu_order sequence the query produced.
                    myDataView.Table = myDataSet.Tables[0].Copy();
                    for (i = 0; i <= (myDataView.Count - 1); i++)
                    {
                        // A fresh Page is created for each row only to provide ResolveUrl and
                        // ResolveClientUrl for the link and image paths.
                        Page pg = new Page();
                        // Each branch converts SRID again. The first matching value wins, and a
                        // row whose SRID matches no branch adds nothing.
                        if (Conversions.ToInteger(myDataView[i]["SRID"]) == 143)
                        {
                            // Employee tile layout: a linkBox holding an icon div and a title div.
                            // Both contain an anchor to the same EmpReqHome.aspx address. The
                            // shared class pair, here "aa", ties the icon to its title.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon aa'> ");
                            myBuilder.Append(" <a href='");
                            // The cl query value is ServerEncodeData applied to a short key, here
                            // "leave". The same key is written in both anchors so the icon and the
                            // title open the same request page.
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/al.png"));
                            myBuilder.Append("' alt='Apply Leave' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle aa'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            myBuilder.Append("'>Apply Leave</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 207)
                        {
                            // Same layout as the leave tile, with class pair "bb" and the encoded
                            // key "od".
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon bb'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/od.png"));
                            myBuilder.Append("' alt='Outdoor Duty' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle bb'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            myBuilder.Append("'>Outdoor Duty</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 359)
                        {
                            // Class pair "cc" and key "coplus". The image alt text reads Comp.Off
                            // while the title reads CO+ Apply.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon cc'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/co.png"));
                            myBuilder.Append("' alt='Comp.Off' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle cc'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            myBuilder.Append("'>CO+ Apply</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 227)
                        {
                            // Class pair "dd" and key "swipe" for the swipe request tile.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon dd'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/sw.png"));
                            myBuilder.Append("' alt='Swipe Request' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle dd'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            myBuilder.Append("'>Swipe Request</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 420)
                        {
                            // Class pair "ee" and key "training" for the training request tile.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon ee'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/tr.png"));
                            myBuilder.Append("' alt='Training Request' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle ee'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            myBuilder.Append("'>Training Request</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 272)
                        {
                            // Class pair "ff" and key "timesheet". The title text uses "Time
                            // sheet" while the alt text uses "Time Sheet".
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon ff'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("timesheet"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/ts.png"));
                            myBuilder.Append("' alt='Time Sheet' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle ff'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("timesheet"));
                            myBuilder.Append("'>Time sheet</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 156)
                        {
                            // Class pair "gg" and key "expense". The alt text says Travel Expense
                            // while the title says Expense.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon gg'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/te.png"));
                            myBuilder.Append("' alt='Travel Expense' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle gg'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            myBuilder.Append("'>Expense</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 279)
                        {
                            // Class pair "hh" and key "travel" for the travel request tile.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon hh'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/tvl.png"));
                            myBuilder.Append("' alt='Travel Desk' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle hh'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            myBuilder.Append("'>Travel Request</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 169)
                        {
                            // SRID 169 writes exactly the same markup as 279, including class pair
                            // "hh" and key "travel". When both rows come back, two identical
                            // travel tiles appear in menu_order position.
                            myBuilder.Append(" <div class='linkBox'> ");
                            myBuilder.Append(" <div class='linkIcon hh'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            myBuilder.Append("'><img src='");
                            myBuilder.Append(pg.ResolveClientUrl("images/navIcon/tvl.png"));
                            myBuilder.Append("' alt='Travel Desk' /></a> ");
                            myBuilder.Append("     </div> ");
                            myBuilder.Append(" <div class='linkTitle hh'> ");
                            myBuilder.Append(" <a href='");
                            myBuilder.Append(pg.ResolveUrl("EmpReqHome.aspx?cl="));
                            myBuilder.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            myBuilder.Append("'>Travel Request</a> ");
                            myBuilder.Append(" </div> ");
                            myBuilder.Append(" </div> ");
                        }
                        #region " Approver Menu "
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 144)
                        {
                            // Approver tiles go to sb instead of myBuilder and link to
                            // HodReqHome.aspx. They use the title class linkTitleApp and a class
                            // pair with a trailing 1, here "aa1". Inside the title div, after the
                            // anchor, sits an empty notifiction div.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon aa1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-al-1.png"));
                            sb.Append("' alt='Leave' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp aa1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            sb.Append("'>Leave</a> ");
                            // The notification div carries a fixed id per tile kind, here
                            // LeaveCount. The runat='server' text is written out as a plain
                            // attribute inside the returned string.
                            sb.Append(" <div class='notifiction' id='LeaveCount' runat='server'> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 208)
                        {
                            // Approver OD tile: class pair "bb1", key "od", and notification id
                            // ODCount.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon bb1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-od.png"));
                            sb.Append("' alt='OD' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp bb1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            sb.Append("'>OD</a> ");
                            sb.Append("     <div class='notifiction' id='ODCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 360)
                        {
                            // Approver CO+ tile: class pair "cc1", key "coplus", and notification
                            // id COPlusCount.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon cc1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-co-1.png"));
                            sb.Append("' alt='CO+' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp cc1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            sb.Append("'>CO+</a> ");
                            sb.Append("     <div class='notifiction' id='COPlusCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 228)
                        {
                            // Approver swipe tile: class pair "dd1", key "swipe", and notification
                            // id SwipeCount.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon dd1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-sr-1.png"));
                            sb.Append("' alt='Swipe' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp dd1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            sb.Append("'>Swipe</a> ");
                            sb.Append("     <div class='notifiction' id='SwipeCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 300)
                        {
                            // Approver training tile: class pair "ee1", key "training", and
                            // notification id TrainingCount.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon ee1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-tr-1.png"));
                            sb.Append("' alt='Training' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp ee1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            sb.Append("'>Training</a> ");
                            sb.Append("     <div class='notifiction' id='TrainingCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 166)
                        {
                            // Approver expense tile: class pair "gg1", key "expense", and
                            // notification id ExpenseCount.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon gg1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-te.png"));
                            sb.Append("' alt='Approve Expense' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp gg1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            sb.Append("'>Expense</a> ");
                            sb.Append("     <div class='notifiction' id='ExpenseCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(myDataView[i]["SRID"]) == 280)
                        {
                            // Approver travel tile: class pair "hh1", key "travel", and
                            // notification id TravelDeskCount.
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon hh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            sb.Append("'><img src='");
                            sb.Append(pg.ResolveClientUrl("images/navIcon/App-tvl.png"));
                            sb.Append("' alt='Approve Travel' /></a> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp hh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(pg.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            sb.Append("'>Travel</a> ");
                            sb.Append("     <div class='notifiction' id='TravelDeskCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        #endregion
                    }

                    // Since sb was cleared after the query, AppMenuStr holds only approver tiles.
                    // It is an empty string when no approver SRIDs came back.
                    AppMenuStr = sb.ToString();
                    // The employee fragment becomes the return value. It is an empty string when
                    // no employee SRIDs came back.
                    MenuStr = myBuilder.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the lookup, query or tile building yields an empty menu.
                // AppMenuStr keeps whatever value it held when the failure happened.
                MenuStr = "";
            }
            return MenuStr;
        }

    }
}
