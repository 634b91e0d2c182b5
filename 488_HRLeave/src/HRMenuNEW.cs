/*
 * Stores and reads an employee's quick links in UserQuickLnks and builds the menu queries that
 * list which Menu_Info entries a user may see or pin. Callers set the shared fields (mQuickLnk_Id,
 * mEmp_Code, mMenu_SrId, mUserLink, mUserCaption) and then call save, delete, check or load; the
 * loader writes those same fields back. Every method reuses the shared mCmd1 and sb builders, so
 * two calls must not overlap on one instance. Menu lists are filtered by role columns, by the
 * licensed modules reported by SpineEssData and by the g_Restrict_Menu condition. Each method
 * catches all exceptions and returns false, null or its current result instead of throwing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Text;
using System.Data.OleDb;
using System.Data;
using SpineDBCommon.Interface;
using SpineCommon;
using WebConnection;
using Microsoft.VisualBasic;

namespace HRLeave
{
    public partial class HRMenu
    {
        /// <summary>
        /// Inserts when mQuickLnk_Id is 0 and updates otherwise; returns true after the command
        /// runs and false on any exception.
        /// </summary>
        public bool SaveUserQuickLinks()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                
                // For a new link, the next id comes from GetMaxID before the parameters are bound,
                // so the insert writes that id and mQuickLnk_Id holds it once the call returns.
                if (mQuickLnk_Id == 0)
                {
                    sb.Append(" INSERT INTO UserQuickLnks (Emp_Code,Menu_SrId,UserLink,UserCaption,QuickLnk_Id)");
                    sb.Append(" VALUES(?,?,?,?,?) ");
                    mQuickLnk_Id = DbCommon.GetMaxID("UserQuickLnks", "QuickLnk_Id", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE UserQuickLnks SET ");
                    sb.Append(" Emp_Code=? ,Menu_SrId=? ,UserLink=? ,UserCaption=? ");
                    sb.Append(" WHERE QuickLnk_Id=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // OleDb binds the ? markers by position, not by name, so the parameters are added
                // in the column order of both statements; in the update QuickLnk_Id comes last to
                // match its WHERE marker.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@Menu_SrId", OleDbType.Integer);
                
                mCmd1.Parameters.Add("@UserLink", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UserCaption", OleDbType.VarChar);
                mCmd1.Parameters.Add("@QuickLnk_Id", OleDbType.Integer);

                mCmd1.Parameters["@Emp_Code"].Value = mEmp_Code;
                mCmd1.Parameters["@Menu_SrId"].Value = mMenu_SrId;

                mCmd1.Parameters["@UserLink"].Value = mUserLink;
                mCmd1.Parameters["@UserCaption"].Value = mUserCaption;
                mCmd1.Parameters["@QuickLnk_Id"].Value = mQuickLnk_Id;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);



                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
            finally
            { }
        }


        /// <summary>
        /// Removes the single row whose QuickLnk_Id equals mQuickLnk_Id; a missing id still returns
        /// true because the delete just affects no rows.
        /// </summary>
        public bool DeleteUserQuickLinks()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" DELETE FROM  UserQuickLnks ");
                sb.Append(" WHERE QuickLnk_Id=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@QuickLnk_Id", OleDbType.Integer).Value = mQuickLnk_Id;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
            finally
            { }
        }
        /// <summary>
        /// Points the caller's SqlDataSource at every quick link of mEmp_Code, using the same
        /// provider and connection as objDB, so a bound control loads the rows itself.
        /// </summary>
        public bool FillUserQuickLinks(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select QuickLnk_Id,UserCaption,UserLink,Menu_SrId ");
                sb.Append(" FROM UserQuickLnks ");
                sb.Append(" WHERE Emp_Code=? ");

                mSqlDataSource.SelectParameters.Clear();
                // The employee code goes in as text and is typed back to Int32 by the select
                // parameter.
                mSqlDataSource.SelectParameters.Add("@Emp_Code", TypeCode.Int32, mEmp_Code.ToString());

                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = this.mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            { }
        }

        /// <summary>
        /// Loads one quick link by mQuickLnk_Id into the shared fields, with Menu_Title taken from
        /// the joined menu row.
        /// </summary>
        public bool FillUserQuickLinks()
        {
            System.Data.Common.DbDataReader mDataReader=null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select Emp_Code,Menu_SrId,UserLink,UserCaption,QuickLnk_Id, Menu_Info.Menu_Title");
                sb.Append(" FROM UserQuickLnks LEFT JOIN Menu_Info ");
                sb.Append(" ON UserQuickLnks.Menu_SrId=Menu_info.SrId ");
                sb.Append(" WHERE QuickLnk_Id=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@QuickLnk_Id", OleDbType.Integer).Value = mQuickLnk_Id;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

               


                // When no row matches, the fields keep their earlier values and the method still
                // returns true, so callers cannot tell a missing id from a found one by the return
                // value.
                if (mDataReader.HasRows == true)
                {

                    mDataReader.Read();
                    mEmp_Code = Convert.ToInt32(mDataReader["Emp_Code"]);
                    mMenu_SrId = Convert.ToInt32(mDataReader["Menu_SrId"]);
                    // Appending an empty string turns a DBNull column into an empty string rather
                    // than letting Convert fail; the LEFT JOIN leaves Menu_Title empty when the
                    // link has no matching menu.
                    mUserLink = Convert.ToString(mDataReader["UserLink"]+"");
                    mUserCaption = Convert.ToString(mDataReader["UserCaption"]+"");
                    Menu_Title = Convert.ToString(mDataReader["Menu_Title"] + "");
                   
                }



                mDataReader.Close();
               
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (mDataReader != null) if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Returns true when the same employee already has another link, with a different
        /// QuickLnk_Id, to the same menu entry, which catches duplicates both when adding (id 0)
        /// and when editing.
        /// </summary>
        public bool CheckUserQuickLinkExist()
        {
            System.Data.Common.DbDataReader mDataReader=null;
            bool mFlag = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select Menu_SrId ");
                sb.Append(" FROM UserQuickLnks ");
                // Menu_SrId<>0 keeps free links, which carry menu id 0, from ever counting as
                // duplicates.
                sb.Append(" WHERE QuickLnk_Id <> ? AND Emp_Code=? AND Menu_SrId=? AND Menu_SrId<>0");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@QuickLnk_Id", OleDbType.Integer).Value = mQuickLnk_Id;
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = mEmp_Code;
                mCmd1.Parameters.Add("@Menu_SrId", OleDbType.Integer).Value = mMenu_SrId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader or an exception both give false, so a failed check reads as "no
                // duplicate".
                if (mDataReader != null)
                {
                    if (mDataReader.HasRows == true)
                    {
                        mDataReader.Read();

                        mFlag = true;
                    }

                    mDataReader.Close();
                }
                return mFlag;
             
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (mDataReader != null) if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }


       /// <summary>
       /// Fills the SqlDataSource with the leaf menu entries this user may pick for a quick link,
       /// together with their top and middle menu titles, in Menu_Order.
       /// </summary>
       public bool QuickLinksMenuSelectList(ref SqlDataSource mSqlDataSource, int pEmpCode, string mUserType, string mBaseStr,int IspayUser=0)
        {
            try
            {


                DataSet mds = new DataSet();
                DataView myView = new DataView();

                DataView dvRoles = new DataView();
                DataSet mDataSets;
                string[] roleList = { "," };
                string[] arrUserType;

                SpineWorkFlow.WorkFlowRules objWFRules;
                objWFRules = new SpineWorkFlow.WorkFlowRules(mProvider);
                mDataSets = objWFRules.IsApproverInWorkflow(pEmpCode);

                if (mDataSets != null)
                    dvRoles.Table = mDataSets.Tables[0];

                string myText = "";
                string mSqlCmd = "";

                StringBuilder strBld = new StringBuilder();
                StringBuilder strbld_main = new StringBuilder();

                // mUserType is a comma-separated list of role suffixes; each becomes a Role column
                // test, so "A,B" gives " Menu_Info.RoleA='Y' or  Menu_Info.RoleB='Y' or ".
                arrUserType = mUserType.Split(roleList, StringSplitOptions.RemoveEmptyEntries);

                for (int sRole = 0; sRole <= arrUserType.Length - 1; sRole++)
                {
                    strbld_main.Append(" Menu_Info.Role");
                    strbld_main.Append(arrUserType[sRole].ToString());
                    strbld_main.Append("='Y' or ");
                }

                myText = strbld_main.ToString();
                strbld_main.Clear();

                // mBaseStr is spliced straight after the menu_allow test in the final query, so it
                // must be empty or a condition that can follow it.
                strbld_main.Append(mBaseStr);
                strbld_main.Append(" And (");
                mBaseStr = strbld_main.ToString();




                // Cutting the last three characters removes the trailing "or " so the role tests
                // close cleanly inside the added parentheses, giving "mBaseStr And (( ...RoleA='Y'
                // or  ...RoleB='Y' ))".
                if (myText != "")
                    if (Strings.Right(Strings.Trim(myText), 2) == "or")
                    {
                        strbld_main.Clear();
                        strbld_main.Append(mBaseStr);
                        strbld_main.Append("(");
                        strbld_main.Append(myText.Substring(0, myText.Length - 3));
                        strbld_main.Append("))");
                        mBaseStr = strbld_main.ToString();
                        strbld_main.Clear();
                    }


                // The ESS key decides which modules are licensed; each flag below widens the
                // module filter with OR terms.
                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                objEss.ValidateEssKey(mUserKey);

               

                // ADMIN menus are always included, so strBld is never empty and the module filter
                // below is always added.
                strBld.Append(" Menu_Info.ModuleID='ADMIN' ");

                if (objEss.ess)
                    strBld.Append(" OR Menu_Info.ModuleID='ESS' ");
                if (objEss.onlyAtten)
                    strBld.Append(" OR Menu_Info.ModuleID='ESSADV' ");

                if (objEss.Exitmgmt)
                    strBld.Append(" OR Menu_Info.ModuleID='EXITREQ' OR Menu_Info.ModuleID='EMPCONFIRM' ");

                if (objEss.leave)
                    strBld.Append(" OR Menu_Info.ModuleID='LEAVE' ");

                if (objEss.training)
                    strBld.Append(" OR Menu_Info.ModuleID='TRAINING' ");

                // Expense and timesheet also admit whole top menus by TopMenuId, not only by
                // ModuleID.
                if (objEss.expensehr)
                    strBld.Append(" OR Menu_Info.ModuleID='EXPENSE' OR Menu_Info.TopMenuId='28'  ");

                if (objEss.attenhr)
                    strBld.Append(" OR Menu_Info.ModuleID='ATTENDENCE' OR Menu_Info.ModuleID='OT' OR Menu_Info.ModuleID='SWIPE' ");

                if (objEss.TimeSheet)
                    strBld.Append(" OR Menu_Info.ModuleID='TIMESHEET'  OR Menu_Info.TopMenuId='27'  ");

                if (objEss.pms)
                    strBld.Append(" OR Menu_Info.ModuleID='PMS' ");

                if (objEss.reim)
                    strBld.Append(" OR Menu_Info.ModuleID='REIM' OR Menu_Info.ModuleID='FLEXI' ");

                if (objEss.querymgmt)
                    strBld.Append(" OR Menu_Info.ModuleID='QUERYHR' ");

                if (objEss.Recruitments)
                    strBld.Append(" OR Menu_Info.ModuleID='RECRUITMENT' ");

                if (objEss.TravelDesk)
                    strBld.Append(" OR Menu_Info.ModuleID='TRAVELDESK'");

                if (objEss.RequestDesk)
                    strBld.Append(" OR Menu_Info.ModuleID='REQUESTDESK' ");

                if (objEss.Visitormgmt)
                    strBld.Append(" OR Menu_Info.ModuleID='VISITORMGMT' ");

                if (objEss.incentiveHR)
                    strBld.Append(" OR Menu_Info.ModuleID='INCENTIVEHR' ");

                if (objEss.OTapprov)
                    strBld.Append(" OR Menu_Info.ModuleID='DISCUSSBOARD' ");

                
                // Payroll menus appear only when the onlyAtten flag is set and the caller marks
                // the user as a payroll user.
                if (objEss.onlyAtten & IspayUser != 0)
                    strBld.Append(" OR Menu_Info.ModuleID='PAYROLL' ");
                

                if (objEss.chkKey115)
                    strBld.Append(" OR Menu_Info.ModuleID='ASSETBOOKING' ");


                // Rights are set up only for non-payroll users, and this runs before
                // g_Restrict_Menu is read into the query below.
                if (IspayUser == 0) SetMenuWiseRights(pEmpCode, false);



                if (strBld.Length > 0)
                {
                    strbld_main.Append(mBaseStr);
                    strbld_main.Append(" AND ( ");
                    strbld_main.Append(strBld.ToString());
                    strbld_main.Append(" )");

                    mBaseStr = strbld_main.ToString();
                    strbld_main.Clear();

                }


                strbld_main.Clear();


                sb = new StringBuilder();
                // Both branches join each entry to its middle menu by Sub_Menu_id and to its top
                // menu by the first two characters of Sub_Menu_id, so Sub_Menu_id "2803" finds the
                // row whose TopMenuId is "28".
                if (SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.MicrosoftSQL || SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.MySQL)
                {
                    sb.Append(" Select Menu_Info.Menu_Title AS ColId, Menu_Info.SrID, TopLevel.Menu_Title AS Top_Menu, MidLevel.Menu_Title AS Mid_Level ,Menu_Info.Menu_Title ");
                    sb.Append(" From Menu_Info INNER JOIN Menu_Info MidLevel ");
                    sb.Append(" ON Menu_Info.Sub_Menu_id=MidLevel.menu_id INNER JOIN Menu_Info TopLevel ");
                    sb.Append(" ON TopLevel.TopMenuId =Left(Menu_Info.Sub_Menu_id,2) ");
                    sb.Append(" Where (Menu_Info.Sub_Menu_id<>'' AND Menu_Info.Sub_Menu_id IS NOT NULL) AND Menu_Info.menu_allow='Y' ");

                }
                else if (SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.Oracle)
                {
                    sb.Append(" Select Menu_Info.Menu_Title AS ColId, Menu_Info.SrID, TopLevel.Menu_Title AS Top_Menu, MidLevel.Menu_Title AS Mid_Level ,Menu_Info.Menu_Title ");
                    sb.Append(" From Menu_Info INNER JOIN Menu_Info MidLevel ");
                    sb.Append(" ON Menu_Info.Sub_Menu_id=MidLevel.menu_id INNER JOIN Menu_Info TopLevel ");
                    // Oracle treats an empty string as NULL, so this branch needs only the IS NOT
                    // NULL test.
                    sb.Append(" ON TopLevel.TopMenuId =Substr(Menu_Info.Sub_Menu_id,0,2) ");
                    sb.Append(" Where (Menu_Info.Sub_Menu_id IS NOT NULL) AND Menu_Info.menu_allow='Y' ");
                }
                sb.Append(mBaseStr);

                // g_Restrict_Menu is joined with AND, so it must hold a complete condition when
                // the query is built.
                sb.Append(" and "); // revised on 6/3/21 to enabe rights in menu
                sb.Append(g_Restrict_Menu);

                sb.Append(" Order By Menu_Info.Menu_Order ASC");

             

                // The finished query carries no ? markers, so the select parameters are just
                // cleared.
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Returns the employee's quick links for the master page: links to menus allowed by
        /// menu_allow and g_Restrict_Menu, plus free links with Menu_SrId 0, which get a NULL
        /// Menu_Asp; null on error.
        /// </summary>
        public DataTable GetEmpQuickLinksForMasterPage(int pEmp_Code)
        {
            try
            {
                // Rights are set up first because g_Restrict_Menu is built into the first half of
                // the UNION.
                SetMenuWiseRights(pEmp_Code, false);
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                DataTable dtblResult = new DataTable();
               
                sb.Append(" Select QuickLnk_Id,UserCaption,UserLink,Menu_SrId,Menu_Info.Menu_Asp ");
                sb.Append(" FROM UserQuickLnks INNER JOIN Menu_Info ");
                sb.Append(" ON UserQuickLnks.Menu_SrId= Menu_Info.SrId ");
                sb.Append(" WHERE Emp_Code=?  AND Menu_Info.menu_allow='Y' AND ");  // added on 6/3/21 to enable rights in quick link
                sb.Append(g_Restrict_Menu);
                // UNION merges the two halves and removes identical rows; a row that fails the
                // rights filter is simply left out.
                sb.Append(" UNION ");
                sb.Append(" Select QuickLnk_Id,UserCaption,UserLink,Menu_SrId, NULL AS Menu_Asp ");
                sb.Append(" FROM UserQuickLnks ");
                sb.Append(" WHERE Emp_Code=? AND Menu_SrId=0 "); 

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Emp_Code is added twice because each half of the UNION has its own ? marker,
                // matched by position.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmp_Code;
                dtblResult = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblResult;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            { }
        }


        /// <summary>
        /// Returns true when the menu row with this srid has the given Menu_allow value, or when
        /// g_Restrict_Menu, after rights are set up for Emp_code, contains the exact text tested
        /// below.
        /// </summary>
        public bool CheckForForceFullyDisplayMenu(int Srid, String AllowMenu, int Emp_code)
        {
            StringBuilder sb = new StringBuilder();
            bool result = false;
            System.Data.Common.DbDataReader mDataReader=null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select srid From menu_info where srid = ? and Menu_allow = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@srId", OleDbType.Integer).Value = Srid;
                mCmd1.Parameters.Add("@MenuAllow", OleDbType.VarChar).Value = AllowMenu;


                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Any matching row is enough; its content is not read.
                if (mDataReader != null) if (mDataReader.HasRows == true)
                    {
                        mDataReader.Read();
                        result = true;
                    }
                mDataReader.Close();
                // This comes after the reader is closed, so the restriction text is rebuilt for
                // this employee before it is checked.
                SetMenuWiseRights(Emp_code, false);
                // The Contains test compares the exact text, including case and the double space,
                // so any other wording of the same clause does not match.
                if (g_Restrict_Menu.Contains("menu_info.SrId not in  (0,227)")) // added  7-11-23 to ensure the restrict menu id is only enabled if it contains others than 0 and 227
                    result = true; 
                return result;
            }
            catch (Exception ex)
            {
                // On an exception the method returns whatever result had reached, so a failure
                // after the row was found still returns true.
                return result;
            }
            finally
            {
                if (mDataReader != null) 
                    if(!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Returns every Menu_Info column for all rows with menu_allow 'Y', with no role or rights
        /// filter; null on error.
        /// </summary>
        public DataTable GetFullMenu()
        {
            try
            {
                DataTable dtblResult = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select * From menu_info where menu_allow='Y' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dtblResult = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtblResult;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            { }
        }


        /// <summary>
        /// Returns true only for the two client ids tested here and false for every other client or
        /// on any exception.
        /// </summary>
        public bool IsOTAPPVisible(ref SpineEssData.SpineEssData objEssData)
        {
            try
            {
                if(objEssData.ClientID==1836)
                {
                    return true;
                }
                else if (objEssData.ClientID == 2)
                {
                    return true;
                }
                else
                { return false; }
               
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            { }
        }
    }
}
