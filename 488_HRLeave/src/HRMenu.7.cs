/*
 * Builds the left navigation markup for an employee from rows of menu_info and, through the ref
 * argument avlbPageList, collects the page paths those menu rows point to. A SQL where clause is
 * put together from the comma-separated roles in mUserType, the modules enabled by the
 * SpineEssData key flags, g_Restrict_Menu and, when the session flag IsWebPayrollDB is set,
 * GetWebPayrollDBRestrictedMenusStr. The rows come back in menu_order and are walked once, with
 * nFirst and nSec carrying the current first- and second-level ids so each later row is matched to
 * the item above it. Only first-level rows write list items into the markup; accepted second- and
 * third-level rows may add entries to avlbPageList. Any exception yields an empty string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Data.OleDb;
using static WebConnection.SpineGlobal;
using static SpineCommon.GlobalFunctions;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.CompilerServices.Conversions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class HRMenu
    {
        // This File used for Left Naviagtion Bars:
        // This is jQuery Version
        public string NewMenuListJQueryV5021(int pEmpCode, string mUserType, string mBaseStr, [Optional, DefaultParameterValue("")] ref string avlbPageList, int IspayUser = 0)
        {
            // Filled by GetCommand below; only its CommandText and Parameters are used, to run the
            // menu query.
            OleDbCommand objCmd = default;
            string return_str;

            DataSet objDS = new DataSet();
            // View over a copy of the menu rows, walked in menu_order by the loop below.
            DataView objDV = new DataView();
            DataView objDSbmn = new DataView();
            // Holds the rows from IsApproverInWorkflow; it is filtered by ModuleID to decide
            // whether a third-level item flagged Have_sub_Menu is shown.
            DataView mResDV = new DataView();
            // Accumulates the returned markup; it stays empty, so the call returns an empty
            // string, when the query returns no rows.
            StringBuilder sbNavBar = new StringBuilder();
            bool FirstLev = false;
            bool secondLev = false;
            bool thirdLev = false;
            int k = 0;
            // Id range base of the current first-level item, TopMenuId times 1000; a second-level
            // row is accepted only when its menu_id lies from nFirst to nFirst + 999.
            int nFirst = 0;
            // menu_id of the last accepted second-level item; a third-level row is accepted only
            // when its sub_menu_id equals it, and it is reset to 0 at every first-level row.
            int nSec = 0;
            int nThird = 0;
            // Holds the link text built for the current second- or third-level row.
            string mThilelink = "";
            DataSet mResDS = default;
            DataView dvw = new DataView();
            // Roles in mUserType are separated by commas only.
            char[] rlTokens = { ',' };
            string sApp;
            StringBuilder sbql = new StringBuilder();
            // Element id built for a third-level row, for example ThirdLevel_27000_27010_5.
            string bmnCode = "";
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();

            try
            {
                // A Page is created here only to reach Session; a missing IsWebPayrollDB entry
                // leaves the web payroll restriction off.
                var hPage = new Page();
                bool webPayURule;
                if (!Microsoft.VisualBasic.Information.IsNothing(hPage.Session["IsWebPayrollDB"]))
                    webPayURule = Convert.ToBoolean(hPage.Session["IsWebPayrollDB"]);
                else
                    webPayURule = false;

                var wfR = new SpineWorkFlow.WorkFlowRules(mProvider);

                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                // The approver data set is fetched once per call and reused for every third-level
                // row.
                mResDS = wfR.IsApproverInWorkflow(pEmpCode);
                // When no data set comes back, mResDV is left without a table.
                if (mResDS != null)
                    mResDV.Table = mResDS.Tables[0];

                SpineEssData.SpineEssData gKeys;
                string[] rolesArr;
                string essStr;
                string wheCon = "";
                StringBuilder wheConSB = new StringBuilder();

                // This will be called for Gettting User Accesed Menu:
                // (Roles & RoleID) separated by Comma
                rolesArr = mUserType.Split(rlTokens, StringSplitOptions.RemoveEmptyEntries);
                // Each role becomes a " RoleX='Y' or " term, so mUserType "A,B" gives essStr "
                // RoleA='Y' or  RoleB='Y' or "; empty entries such as one after a trailing comma
                // are dropped by RemoveEmptyEntries.
                for (k = 0; k <= rolesArr.Length - 1; k++)
                {
                    wheConSB.Append(" Role");
                    wheConSB.Append(rolesArr[k].ToString());
                    wheConSB.Append("='Y' or ");
                }

                // Return Valeus of Whe CON Eg: RoleA='Y' or RoleA='Y' or
                essStr = wheConSB.ToString();
                // wheConSB is reused as scratch: it is cleared and reloaded with the " And ("
                // opener.
                wheConSB.Clear();
                wheConSB.Append(wheCon);
                wheConSB.Append(" And (");
                // wheCon now holds " And (" and is replaced below whenever at least one role was
                // given, since essStr then ends with "or".
                wheCon = wheConSB.ToString();
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(essStr, "", false) != 0)
                {
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Right(Strings.Trim(essStr), 2), "or", false) == 0)
                    {
                        wheConSB.Clear();
                        wheConSB.Append(wheCon);
                        wheConSB.Append("(");
                        // Dropping the last three characters removes the trailing "or " left by
                        // the loop, so the A,B example becomes " And (( RoleA='Y' or  RoleB='Y'
                        // ))", with the extra closing parenthesis matching the opener.
                        wheConSB.Append(essStr.Substring(0, essStr.Length - 3));
                        wheConSB.Append("))");
                        wheCon = wheConSB.ToString();
                        // Cleared so the module clause below starts from wheCon alone.
                        wheConSB.Clear();
                    }
                }

                // Return Valeus of Whe CON Eg: WHE CON (RoleA='Y' or RoleA='Y' )
                gKeys = new SpineEssData.SpineEssData();
                // ValidateEssKey is called with mUserKey before any gKeys flag is read; each true
                // flag below widens the module list with OR terms.
                gKeys.ValidateEssKey(mUserKey);
                // ADMIN is always included, so sbql is never empty and the module clause below is
                // always added.
                sbql.Append(" ModuleID='ADMIN' ");
                if (gKeys.ess) 
                    sbql.Append(" OR ModuleID='ESS' ");
                if (gKeys.onlyAtten) 
                    sbql.Append(" OR ModuleID='ESSADV' ");
                if (gKeys.Exitmgmt)
                    sbql.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                if (gKeys.leave)
                {
                    sbql.Append(" OR ModuleID='LEAVE' ");
                }

                if (gKeys.training)
                {
                    sbql.Append(" OR ModuleID='TRAINING' ");
                }

                if (gKeys.expensehr)
                {
                    // Expense also admits rows by TopMenuId 28 whatever their ModuleID; the
                    // TimeSheet key does the same for TopMenuId 27.
                    sbql.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                }

                if (gKeys.attenhr)
                {
                    sbql.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                }

                if (gKeys.TimeSheet)
                {
                    sbql.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                }

                if (gKeys.pms)
                {
                    sbql.Append(" OR ModuleID='PMS' ");
                }
                if (gKeys.reim)
                {
                    sbql.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI'  ");
                }

                if (gKeys.querymgmt)
                {
                    sbql.Append(" OR ModuleID='QUERYHR' ");
                }

                if (gKeys.Recruitments)
                {
                    sbql.Append(" OR ModuleID='RECRUITMENT' ");
                }

                if (gKeys.TravelDesk)
                {
                    sbql.Append(" OR ModuleID='TRAVELDESK'");
                }

                if (gKeys.RequestDesk)
                {
                    sbql.Append(" OR ModuleID='REQUESTDESK' ");
                }

                if (gKeys.Visitormgmt)
                {
                    sbql.Append(" OR ModuleID='VISITORMGMT' ");
                }

                if (gKeys.incentiveHR)
                {
                    sbql.Append(" OR ModuleID='INCENTIVEHR' ");
                }

                if (gKeys.OTapprov)
                {
                    sbql.Append(" OR ModuleID='DISCUSSBOARD' ");
                }

                // != binds tighter than &, so PAYROLL is added only when onlyAtten is set and
                // IspayUser is nonzero.
                if (gKeys.onlyAtten & IspayUser != 0)
                {
                    sbql.Append(" OR ModuleID='PAYROLL' ");
                }
                // chkKey110 adds three module ids, two of them containing spaces, matched exactly
                // as written.
                if (gKeys.chkKey110)
                {
                    sbql.Append(" OR ModuleID='CUSTOM' ");
                    sbql.Append(" OR ModuleID='Lumpsum Conveyance_LB' ");
                    sbql.Append(" OR ModuleID='Compensatory Off_LB' ");
                }

                if (gKeys.chkKey115)
                {
                    sbql.Append(" OR ModuleID='ASSETBOOKING' ");
                }

                // SetMenuWiseRights is called with pEmpCode and whether IspayUser is nonzero,
                // before the menu query runs.
                if (IspayUser == 0)
                    SetMenuWiseRights(pEmpCode, false);
                else
                {
                    SetMenuWiseRights(pEmpCode, true);
                }

                if (sbql.Length > 0)
                {
                    // The module terms are wrapped as " AND ( ModuleID='ADMIN' OR ModuleID='ESS'
                    // ... )" after the role clause.
                    wheConSB.Append(wheCon);
                    wheConSB.Append(" AND ( ");
                    wheConSB.Append(sbql.ToString());
                    wheConSB.Append(" )");
                    wheCon = wheConSB.ToString();
                    wheConSB.Clear();
                }

                sb = new StringBuilder();
                // With roles A,B and only the ESS key the text reads roughly: Select * From
                // menu_info where menu_allow='Y' And (( RoleA='Y' or RoleB='Y' )) AND (
                // ModuleID='ADMIN' OR ModuleID='ESS' ) and, then g_Restrict_Menu, then the
                // optional web payroll text, then the ordering.
                sb.Append(" Select * From menu_info where menu_allow='Y' ");
                sb.Append(wheCon);
                sb.Append(" and ");
                sb.Append(g_Restrict_Menu);

                // The web payroll restriction text is appended directly, with no joining word
                // added here.
                if(webPayURule)
                    sb.Append(SpineCommon.GlobalFunctions.GetWebPayrollDBRestrictedMenusStr());

                // The loop depends on this order: a first-level row must come before the
                // second-level rows in its range, and those before their third-level rows.
                sb.Append(" order by menu_order asc ");
                objCmd.CommandText = sb.ToString();

                // The query text and the command's parameter collection are passed to ExecDataSet;
                // a null result skips all markup and returns an empty string.
                objDS = objDB.ExecDataSet(objCmd.CommandText, objCmd.Parameters);
                if (objDS != null)
                {
                    // The view works on a copy of the first table.
                    objDV.Table = objDS.Tables[0].Copy();
                    if (objDV.Count > 0)
                    {
                        // Wrapper elements are written only when at least one row came back.
                        sbNavBar.Append("<div id='MenuContent'>");
                        sbNavBar.Append("<nav>");
                        sbNavBar.Append("<ul class='mcd-menu'>");
                        // k is reused from the role loop as the row index.
                        for (k = 0; k <= objDV.Count - 1; k++)
                        {
                            // Nav Bar First Level MenU Generation. Second Level Variable will get assigned.
                            if (!(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["TopMenuId"] + ""), "", false) == 0 | objDV[k]["TopMenuId"] == DBNull.Value) & (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["menu_id"] + ""), "", false) == 0 | objDV[k]["menu_id"] == DBNull.Value) & (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["sub_menu_id"] + ""), "", false) == 0 | objDV[k]["sub_menu_id"] == DBNull.Value))
                            {
                                // A first-level row has TopMenuId set and both menu_id and
                                // sub_menu_id empty, where empty means blank text or DBNull.
                                // TopMenuId 27 gives nFirst 27000 and the list item id
                                // FirstLevel_27000.
                                nFirst = Conversions.ToInteger(objDV[k]["TopMenuId"]) * 1000;
                                sbNavBar.Append("<li onclick='ChangePos(this);' id=FirstLevel_" + nFirst.ToString());

                                sbNavBar.Append(">");
                                sbNavBar.Append("<a class='sidebar' href='#' ");
                              
                                // The anchor id joins ModuleID and menu_order with no separator,
                                // so LEAVE with order 3 gives menu_LEAVE3.
                                sbNavBar.Append(" id='menu_");
                                sbNavBar.Append(objDV[k]["ModuleID"].ToString());
                                sbNavBar.Append(objDV[k]["menu_order"].ToString());
                                sbNavBar.Append("'>");
                                sbNavBar.Append("<i class='fas fa-user-lock menu-icon'></i>");
                                sbNavBar.Append("<span class='nav-label spFirstLevel'> ");
                                sbNavBar.Append(objDV[k]["menu_title"].ToString().ToUpper());
                                sbNavBar.Append("</span>");
                                sbNavBar.Append("</a>");
                                sbNavBar.Append("</li>");
                                // Resetting nSec stops third-level rows from attaching to a
                                // second-level item of the previous top item.
                                nSec = 0;
                            }
                            else if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["TopMenuId"] + ""), "", false) == 0 | objDV[k]["TopMenuId"] == DBNull.Value) & !(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["menu_id"] + ""), "", false) == 0 | objDV[k]["menu_id"] == DBNull.Value) & (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["sub_menu_id"] + ""), "", false) == 0 | objDV[k]["sub_menu_id"] == DBNull.Value))
                            {
                                // A second-level row has only menu_id set; with nFirst 27000,
                                // menu_id 27010 is accepted and becomes nSec, while 28010 is
                                // skipped and leaves nSec unchanged. Before any first-level row
                                // nFirst is 0, so only ids 0 to 999 pass. A non-numeric menu_id
                                // throws and the whole call returns an empty string.
                                if (Conversions.ToInteger(objDV[k]["menu_id"]) >= nFirst & Conversions.ToInteger(objDV[k]["menu_id"]) <= nFirst + 999)
                                {
                                    nSec = Conversions.ToInteger(objDV[k]["menu_id"]);
                                    sb1.Append("SecndLevel_");
                                    sb1.Append(objDV[k]["menu_id"].ToString());
                                    mThilelink = sb1.ToString();
                                    sb1.Clear();
                                    // Nav Bar Second Level MenU Generation

                                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["menu_asp"] + ""), "", false) == 0)
                                        sApp = "#";
                                    else
                                    {
                                        // The link is mBaseStr, a slash and menu_asp with every
                                        // "~/" removed: base /app and ~/Leave/Apply.aspx give
                                        // /app/Leave/Apply.aspx. An empty menu_asp gives "#" and
                                        // adds nothing to avlbPageList.
                                        sb2.Append(mBaseStr);
                                        sb2.Append("/");
                                        sb2.Append(objDV[k]["menu_asp"].ToString().Replace("~/", ""));
                                        sApp = sb2.ToString();
                                        sb2.Clear();

                                        // avlbPageList stores app-relative paths ending with a
                                        // comma: Leave/Apply.aspx is stored as ~/Leave/Apply.aspx,
                                        // and ~/Leave/Apply.aspx as written. Entries accumulate
                                        // onto whatever the caller passed in.
                                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Left(objDV[k]["menu_asp"].ToString(), 2), "~/", false) != 0)
                                        {
                                            sb2.Append(avlbPageList);
                                            sb2.Append("~/");
                                            sb2.Append(objDV[k]["menu_asp"].ToString());
                                            sb2.Append(",");
                                            avlbPageList = sb2.ToString();
                                            sb2.Clear();
                                        }
                                        else
                                        {
                                            sb2.Append(avlbPageList);
                                            sb2.Append(objDV[k]["menu_asp"].ToString());
                                            sb2.Append(",");
                                            avlbPageList = sb2.ToString();
                                            sb2.Clear();
                                        }
                                    }
                                }
                            }
                            else if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["TopMenuId"] + ""), "", false) == 0 | objDV[k]["TopMenuId"] == DBNull.Value) & (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["menu_id"] + ""), "", false) == 0 | objDV[k]["menu_id"] == DBNull.Value) & !(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["sub_menu_id"] + ""), "", false) == 0 | objDV[k]["sub_menu_id"] == DBNull.Value))
                            {
                                // A third-level row has only sub_menu_id set. The filter is
                                // cleared first so a ModuleID filter set for an earlier row does
                                // not carry over into the next count.
                                mResDV.RowFilter = "";
                                // Accepted only under the current second-level item, for example
                                // sub_menu_id 27010 while nSec is 27010.
                                if (nSec == Conversions.ToInteger(objDV[k]["sub_menu_id"]))
                                {
                                    bool showThird = true;
                                    // The Y test is case-sensitive; a row flagged Y starts hidden
                                    // and is shown only if the approver rows include its
                                    // upper-cased ModuleID, so it stays hidden whenever
                                    // IsApproverInWorkflow returned no rows for that module.
                                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["Have_sub_Menu"] + ""), "Y", false) == 0)
                                    {
                                        showThird = false;
                                        if (mResDV.Count > 0)
                                        {
                                            sb1.Append("ModuleID = '");
                                            sb1.Append(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(objDV[k]["ModuleID"] + "").ToUpper());
                                            sb1.Append("'");
                                            mResDV.RowFilter = sb1.ToString();
                                            sb1.Clear();

                                            // Only current rows are counted; deleted or original
                                            // row versions are excluded.
                                            mResDV.RowStateFilter = DataViewRowState.CurrentRows;
                                            showThird = mResDV.Count > 0;
                                        }
                                    }

                                    if (showThird)
                                    {
                                        // Nav Bar Third Level MenU Generation.
                                        sb1.Append("ThirdLevel_");
                                        // The first two characters of sub_menu_id plus 000 rebuild
                                        // the top item's id, so sub_menu_id 27010 with menu_order
                                        // 5 gives ThirdLevel_27000_27010_5; an id shorter than two
                                        // characters throws and empties the result.
                                        sb1.Append(objDV[k]["sub_menu_id"].ToString().Substring(0, 2));
                                        sb1.Append("000_");
                                        sb1.Append(objDV[k]["sub_menu_id"].ToString());
                                        sb1.Append("_");
                                        sb1.Append(objDV[k]["menu_order"].ToString());
                                        bmnCode = sb1.ToString();
                                        sb1.Clear();

                                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(objDV[k]["menu_asp"] + ""), "", false) == 0)
                                            mThilelink = "#";
                                        else
                                        {
                                            // The link is built as for second-level rows, but here
                                            // the path goes into avlbPageList without its comma,
                                            // because the mnusr tag below is appended to the same
                                            // entry.
                                            sb2.Append(mBaseStr);
                                            sb2.Append("/");
                                            sb2.Append(objDV[k]["menu_asp"].ToString().Replace("~/", ""));
                                            mThilelink = sb2.ToString();
                                            sb2.Clear();

                                            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Left(objDV[k]["menu_asp"].ToString(), 2), "~/", false) != 0)
                                            {
                                                sb2.Append(avlbPageList);
                                                sb2.Append("~/");
                                                sb2.Append(objDV[k]["menu_asp"].ToString());
                                                avlbPageList = sb2.ToString();
                                                sb2.Clear();
                                            }
                                            else
                                            {
                                                sb2.Append(avlbPageList);
                                                sb2.Append(objDV[k]["menu_asp"].ToString());
                                                avlbPageList = sb2.ToString();
                                                sb2.Clear();
                                            }

                                            // The tag is mnusr=menu_ plus TopMenuId, an underscore
                                            // and menu_order, joined with & when the link already
                                            // has a query string and with ? otherwise. TopMenuId
                                            // is empty on third-level rows, so order 5 stores
                                            // ~/Leave/Apply.aspx?mnusr=menu__5, in avlbPageList.
                                            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(mThilelink, "#", false) != 0)
                                                if (mThilelink.Contains("?"))
                                                {
                                                    sb2.Append(avlbPageList);
                                                    sb2.Append("&mnusr=menu_");
                                                    sb2.Append(objDV[k]["TopMenuId"].ToString());
                                                    sb2.Append("_");
                                                    sb2.Append(objDV[k]["menu_order"].ToString());
                                                    sb2.Append(",");
                                                    avlbPageList = sb2.ToString();
                                                    sb2.Clear();
                                                }
                                                else
                                                {
                                                    sb2.Append(avlbPageList);
                                                    sb2.Append("?mnusr=menu_");
                                                    sb2.Append(objDV[k]["TopMenuId"].ToString());
                                                    sb2.Append("_");
                                                    sb2.Append(objDV[k]["menu_order"].ToString());
                                                    sb2.Append(",");
                                                    avlbPageList = sb2.ToString();
                                                    sb2.Clear();
                                                }
                                        }

                                        // The same tag is added to the link itself; when menu_asp
                                        // was empty the link stays "#" and no tag is added.
                                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(mThilelink, "#", false) != 0)
                                            if (mThilelink.Contains("?"))
                                            {
                                                sb2.Append(mThilelink);
                                                sb2.Append("&mnusr=menu_");
                                                sb2.Append(objDV[k]["TopMenuId"].ToString());
                                                sb2.Append("_");
                                                sb2.Append(objDV[k]["menu_order"].ToString());
                                                mThilelink = sb2.ToString();
                                                sb2.Clear();
                                            }
                                            else
                                            {
                                                sb2.Append(mThilelink);
                                                sb2.Append("?mnusr=menu_");
                                                sb2.Append(objDV[k]["TopMenuId"].ToString());
                                                sb2.Append("_");
                                                sb2.Append(objDV[k]["menu_order"].ToString());
                                                mThilelink = sb2.ToString();
                                                sb2.Clear();
                                            }
                                    }
                                }
                            }
                        }

                        // Closing tags match the three wrappers opened before the loop.
                        sbNavBar.Append("</ul>");
                        sbNavBar.Append("</nav>");
                        sbNavBar.Append("</div>");
                    }
                }

                return_str = sbNavBar.ToString();
            }
            catch (Exception ex)
            {
                // The exception is recorded in and then cleared from the Visual Basic error state;
                // the caller gets an empty string, while any entries already added to avlbPageList
                // stay.
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                return_str = "";
                ProjectData.ClearProjectError();
            }

            return return_str;
        }
    }
}
