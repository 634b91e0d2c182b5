/*
 * Builds the navigation menu for pages using this master: it checks the session, counts pending
 * approval items for the user, and renames or removes menu entries to fit the user's domain.
 * GetPendingApproval drives the work, calling RefreshMenu up to forty times to count and prune the
 * approval submenu, and calling GetAAPendingCount to map each page name to a count query.
 * HighlightCurrentPageLink then marks the current page using menu indexes kept in the session.
 * Changes made to the menu by one step stay in place for the steps after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class MasterPg : System.Web.UI.MasterPage
{
    SpineCommon.Common Common1 = new SpineCommon.Common();

	/// <summary>
	/// The four properties read and write menu position values in the session as strings;
	/// ResetSession stores integer zeros, which the getters return as "0".
	/// </summary>
	private string MainMenuFolder
	{
		get { return Session[SessionContext.CurrentMainMenuFolder].ToString(); }
		set { Session[SessionContext.CurrentMainMenuFolder] = value; }
	}
	private string SubMenuFolder
	{
		get { return Session[SessionContext.CurrentSubMenuFolder].ToString(); }
		set { Session[SessionContext.CurrentSubMenuFolder] = value; }
	}

	private string MainMenuItemIndex
	{
		get { return Session[SessionContext.MainMenuItemIndex].ToString(); }
		set { Session[SessionContext.MainMenuItemIndex] = value; }
	}
	private string SubMenuItemIndex
	{
		get { return Session[SessionContext.SubMenuItemIndex].ToString(); }
		set { Session[SessionContext.SubMenuItemIndex] = value; }
	}

	
    #region Events...

    /// <summary>
    /// Redirects to the timeout page when the user, circle or role is missing from the session.
    /// Pending counts are computed on the first request, or on a postback when the "UpdateNavCount"
    /// startup script is not yet registered; the same block registers that script so the browser
    /// runs UpdateNavCount once the page loads.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session[SessionContext.UserId] == null || Session[SessionContext.CircleId.ToString()] == null || Session[SessionContext.RoleId] == null)
        {
            Response.Redirect(PageConstants.SESSION_TIMEOUT_PATH, false);
            return;
        }
        string AddedScript = "UpdateNavCount";
        if (!IsPostBack || !Page.ClientScript.IsStartupScriptRegistered(AddedScript))
        {
            GetPendingApproval();
            Page.ClientScript.RegisterStartupScript(this.GetType(), AddedScript, "<script type=\"text/javascript\">UpdateNavCount()</script>");
        }
        lblCircleName.Text = Session[SessionContext.UserCircleName].ToString();
        lblUsername.Text = Session[SessionContext.UsernameFull].ToString();        
    }

    /// <summary>
    /// Abandons the whole session before redirecting to the login page.
    /// </summary>
    protected void btnLogout_Click(object sender, EventArgs e)
    {
        Session.Abandon();
        Response.Redirect(PageConstants.LOGIN_PATH, false);
    }

    #endregion

    /// <summary>
    /// Counts pending items and reshapes the menu; any exception is logged and swallowed, leaving
    /// the menu as far as the work got.
    /// </summary>
    public void GetPendingApproval()
    {
        string strDomain = string.Empty;
        string strPath = string.Empty;
        string strSQL = CommonFunctions.GetWFMenuSQL();
        string strUserDomain = Session[SessionContext.UserDomain].ToString();
        string strWFSQL = string.Empty;

        // Users of the DSP_CATEGORY domain get a different base query for the workflow menu
        // counts.
        if (Session[SessionContext.UserDomain].ToString() == "DSP_CATEGORY")
        {
            strSQL = CommonFunctions.GetWFMenuSQL_Dsp();
        }

        try
        {
            
            // For each of ten workflow index values (0 to 9), the base query gets the role
            // condition for that index, then RefreshMenu runs for deadlines 1 to 3 and once for
            // plain pending approval, 40 calls in all. For i = 2 and j = 1 the path is
            // PMS_DEADLINE_PATH plus "?Deadline=1&Did=2".
            for (int i = 0; i < 10; i++)
            {
                strWFSQL = "AND IsActiveItem = 0" + Lib.GetWFRole_AA("", i);

                for (int j = 1; j <= 3; j++)
                {
                    strDomain = Lib.GetDeadlineLink(j);
                    strPath = PageConstants.PMS_DEADLINE_PATH + "?Deadline=" + j + "&Did=" + i;

                    RefreshMenu(strDomain, strPath, i, j, strSQL + strWFSQL);
                }
                strPath = PageConstants.PMS_APPROVAL_HOME_PATH + "?Deadline=0&Did=" + i;
                strDomain = "Pending Approval";

                RefreshMenu(strDomain, strPath, i, 0, strSQL + strWFSQL);

            }

            strWFSQL = "AND CheckerStatusId = 0";
            // Each item loses a suffix " (N)" only when N equals its freshly computed count; for
            // example "Fund Master (3)" becomes "Fund Master" when the count is still 3.
            foreach (MenuItem mi in NavigationMenu.FindItem("group").ChildItems)
            {
                mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
            }

            strWFSQL = "AND CheckerStatusId = 0";
            foreach (MenuItem mi in NavigationMenu.FindItem("general").ChildItems)
            {
                mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
            }

            // From here strSQL holds the common-data query, which the role branches below also use
            // for their counts.
            strSQL = CommonFunctions.GetCommonDataMenuSQL();
            strWFSQL = string.Empty;
            foreach (MenuItem mi in NavigationMenu.FindItem("CommonData").ChildItems)
            {
                mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
            }

            // Each role gets its own layout: the branch renames a top menu, keeps only the listed
            // pages under new labels and removes the rest.
            if (strUserDomain == RoleConstants.CreateProject)
            {
                NavigationMenu.FindItem("group").Text = "Project";
                strWFSQL = "AND CheckerStatusId = 0";
                // The loop runs over a copied list, so items can be removed from ChildItems while
                // it runs.
                foreach (MenuItem mi in NavigationMenu.FindItem("group").ChildItems.Cast<MenuItem>().ToList())
                {
                    if (mi.Value.ToString().ToUpper() == "EMPLOYEEMASTER.ASPX")
                    {
                        mi.Text = "Project Creation Request for approval";
                    }
                    else if (mi.Value.ToString().ToUpper() == "FUNDMASTER.ASPX")
                    {
                        mi.Text = "Project Master";
                    }
                    else
                    {
                        mi.Parent.ChildItems.Remove(mi);
                    }
                    mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
                }
            }
            else if (strUserDomain == RoleConstants.AccountsMaker || strUserDomain == RoleConstants.AccountsChecker)
            {
                // Accounts maker and checker keep two entries of "general"; their labels are not
                // stripped of count suffixes.
                NavigationMenu.FindItem("general").Text = "Project Factory";
                foreach (MenuItem mi in NavigationMenu.FindItem("general").ChildItems.Cast<MenuItem>().ToList())
                {
                    if (mi.Value.ToString().ToUpper() == "REQUISITIONENTRY.ASPX")
                    {
                        mi.Text = "Project Fund Allotment Creation";
                    }
                    else if (mi.Value.ToString().ToUpper() == "UNITMASTER.ASPX")
                    {
                        mi.Text = "Material Master";
                    }
                    else
                    {
                        mi.Parent.ChildItems.Remove(mi);
                    }
                }
            }
            else if (strUserDomain == RoleConstants.DSP)
            {
                NavigationMenu.FindItem("general").Text = "Project Factory";
                strWFSQL = "AND CheckerStatusId = 0";
                foreach (MenuItem mi in NavigationMenu.FindItem("general").ChildItems.Cast<MenuItem>().ToList())
                {
                    if (mi.Value.ToString().ToUpper() == "TRANSPORTATION_PO.ASPX")
                    {
                        mi.Text = "Project Fund Confirmation";
                    }
                    else if (mi.Value.ToString().ToUpper() == "CONTRACTOR.ASPX")
                    {
                        mi.Text = "Tendor Filtration";
                    }
                    else if (mi.Value.ToString().ToUpper() == "BROKERMASTER.ASPX")
                    {
                        mi.Text = "Technical and Financial Evaluation";
                    }
                    else
                    {
                        mi.Parent.ChildItems.Remove(mi);
                    }
                    mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
                }

                // DSP users also get the common-data items recounted with the DSP variant of that
                // query and no extra condition.
                strSQL = CommonFunctions.GetCommonDataMenuSQL_Dsp();
                strWFSQL = string.Empty;
                foreach (MenuItem mi in NavigationMenu.FindItem("CommonData").ChildItems)
                {
                    mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
                }

            }
            else if (strUserDomain == RoleConstants.SPINE_USER)
            {
                strWFSQL = "AND CheckerStatusId = 0";
                foreach (MenuItem mi in NavigationMenu.FindItem("CommonData").ChildItems)
                {
                    mi.Text = mi.Text.Replace(" (" + GetAAPendingCount(mi.Value.ToString(), strSQL, strWFSQL).ToString() + ")", "");
                }
            }
            // Runs only when every step above succeeded, since an exception jumps to the catch
            // blocks.
            HighlightCurrentPageLink();    
        }
        catch (SqlException sqlError)
        {
            SpCommon.ErrorHandling(sqlError, "MasterPg.master.cs", sqlError.Source.ToString());
        }
        catch (Exception ex)
        {
            SpCommon.ErrorHandling(ex, "MasterPg.master.cs", ex.Source.ToString());
        }
    }

    /// <summary>
    /// Adds a deadline or pending condition to the query according to strDomain, then counts every
    /// approval submenu item with it, showing the count in the label or removing the item when the
    /// count is zero. When no item is left, the approval menu is removed and Home becomes a plain
    /// link to HomePage.aspx; otherwise Home gets the home image.
    /// </summary>
    private void RefreshMenu(string strDomain, string strPath, int DeptId, int Deadline, string strSQL)
    {
        switch (strDomain)
        {
            case "Deadline1":
            case "Deadline2":
            case "Deadline3":
                
                lblDe.Visible = true;
                // Keeps projects whose chosen deadline is still ahead: the day difference from
                // today to ProjectDeadLine1 (when projectDeadline is 2) or to ProjectDeadLine2
                // (otherwise) must be above zero.
                strSQL = strSQL + " AND Datediff(day, cast(getdate() as date), case when m.projectDeadline=2 then   ProjectDeadLine1 else  ProjectDeadLine2 end) > 0";
                break;
            case "Pending Approval":
                // For children named Technical Sanction or Financial Sanction, a condition is
                // appended requiring the selected deadline to fall on today; a strDomain matching
                // no case adds nothing.
                foreach (MenuItem mi in NavigationMenu.FindItem("ApprovalMenu").ChildItems)
                {
                    if (mi.Text == "Technical Sanction")
                        strSQL = strSQL + " AND Datediff(day, cast(getdate() as date), case when m.projectDeadline=2 then   ProjectDeadLine1 else  ProjectDeadLine2 end) = 0";
                    else if(mi.Text == "Financial Sanction")
                        strSQL = strSQL + " AND Datediff(day, cast(getdate() as date), case when m.projectDeadline=1 then   ProjectDeadLine1 else  ProjectDeadLine2 end) = 0";

                }
                NavigationMenu.FindItem("ApprovalMenu").ImageUrl = "../Images/pending.gif";
                break;
        }
        
        // A positive count replaces any earlier " (N)" with the new one, so "Technical Sanction
        // (2)" with a count of 2 ends as "Technical Sanction (2)" rather than "Technical Sanction
        // (2) (2)".
        for (int i = 0; i < NavigationMenu.FindItem("ApprovalMenu").ChildItems.Count; i++)
        {
            MenuItem mi = NavigationMenu.FindItem("ApprovalMenu").ChildItems[i];
            int Count = GetAAPendingCount(mi.Value.ToString(),strSQL, string.Empty);
            if (Count > 0)
            {
                mi.Text = mi.Text.Replace(" (" + Count + ")", ""); 
                mi.Text = mi.Text + " (" + Count + ")"; 
            }
            else
            {
                NavigationMenu.FindItem("ApprovalMenu").ChildItems.Remove(mi);
                // After a removal the next item moves into index i, so i is stepped back to avoid
                // skipping it.
                i--;
            }
        }
        int count = NavigationMenu.FindItem("ApprovalMenu").ChildItems.Count;
        if (count == 0)
        {

            NavigationMenu.FindItem("ApprovalMenu").Parent.ChildItems.Remove(NavigationMenu.FindItem("ApprovalMenu"));
            MenuItem mi = NavigationMenu.FindItem("Home");
            // Home's image is taken from the data binding whose upper-cased Value equals Home's
            // Value.
            foreach (MenuItemBinding ItemValue in NavigationMenu.DataBindings)
            {
                if (mi.Value == ItemValue.Value.ToUpper())
                {
                    NavigationMenu.FindItem("Home").ImageUrl = ResolveUrl(ItemValue.ImageUrl.ToString());
                    break;
                }
            }	   
            NavigationMenu.FindItem("Home").ChildItems.Clear();
            NavigationMenu.FindItem("Home").NavigateUrl = Lib.GetApplicationPath() + "/HomePage.aspx";           

            return;
        }
        else
        {
            MenuItem mi = NavigationMenu.FindItem("Home");
            foreach (MenuItemBinding ItemValue in NavigationMenu.DataBindings)
            {
                if (mi.Value == ItemValue.Value.ToUpper())
                {
                    NavigationMenu.FindItem("Home").ImageUrl = ResolveUrl("../Images/Home.gif");
                    break;
                }
            }
        }
  
    }

    

    /// <summary>
    /// When a submenu folder is recorded in the session, marks the current item with an arrow and
    /// its main folder with an expand image, using the session values as indexes under the first
    /// top-level item. After ResetSession all four values are "0", so child 0 of child 0 gets the
    /// arrow. A value that fails to parse or is out of range throws, and the error is logged and
    /// shown.
    /// </summary>
    private void HighlightCurrentPageLink()
    {
        try
        {
            if (!string.IsNullOrEmpty(SubMenuFolder))
            {
                NavigationMenu.Items[0].ChildItems[Int16.Parse(SubMenuFolder)].ChildItems[Int16.Parse(SubMenuItemIndex)].ImageUrl = ResolveUrl("~/Images/arrow.gif");
                NavigationMenu.Items[0].ChildItems[Int16.Parse(MainMenuFolder)].ImageUrl = ResolveUrl("~/Images/Expand.jpg");
            }
        }

        catch (SqlException sqlError)
        {
            SpCommon.ErrorHandling(sqlError, "MasterPg.master.cs", sqlError.Source.ToString());
            messageMgr.ShowError("Critical error occured, please contact admin.");
        }
        catch (Exception ex)
        {
            SpCommon.ErrorHandling(ex, "MasterPg.master.cs", ex.Source.ToString());
            messageMgr.ShowError("Critical error occured, please contact admin.");
        }
    }

    /// <summary>
    /// Maps a page name, compared in upper case, to its pending-count query. Common-data pages use
    /// the settings condition only, and the first three of them ignore strSQLcond; approval pages
    /// add the user-master condition and, for some, a list of object names. The user master page
    /// adds the subcontractor count to its own, so 3 plus 2 gives 5. An unknown page returns 0,
    /// which makes RefreshMenu remove its item.
    /// </summary>
    public int GetAAPendingCount(string Path, string strSQL,string strSQLcond)
    {
        switch (Path.ToUpper())
        {
            case "BANKMASTER.ASPX":
            case "ACCOUNTINGGROUPRULE.ASPX":
            case "ACCOUNTLEDGER.ASPX":
                return Lib.GetCommonDataPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH), "", "");
            case PageConstants.CLIENTMASTER_PATH:
            case PageConstants.ASSETCLASS_PATH:
            case PageConstants.INVESTMENTFIRMTYPE_PATH:
            case PageConstants.UNITMASTER_PATH:
            case PageConstants.CONSTANTMASTER_PATH:
            case PageConstants.BROKERMASTER_PATH:

                return Lib.GetCommonDataPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH), strSQLcond, "");
            case PageConstants.CONTRACTOR_PATH:
                return Lib.GetCommonDataPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH), strSQLcond, "");
            case PageConstants.COMPANYMASTER_PATH:
            case PageConstants.FUNDMASTER_PATH:
            case "VOUCHER_LIST.ASPX":
            case "TRANSPORTATION_PO_LIST.ASPX":
            case "PO_LIST.ASPX":
            case "FUNDTRANSFER.ASPX":
            case "FUNDTRANSFER1.ASPX":
            case "FUNDTRANSFER2.ASPX":
            case "FUNDTRANSFER3.ASPX":
            case "FUNDTRANSFER_SC.ASPX":
            case "FUNDTRANSFER_NT.ASPX":
                return Lib.GetAAPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH) + FormSQLWhereCondition(PageConstants.USERMASTER_PATH), strSQLcond,"", "");
            case PageConstants.EMPLOYEE_MASTER_PATH:
                return Lib.GetAAPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH) + FormSQLWhereCondition(PageConstants.USERMASTER_PATH), strSQLcond, "", CommonConstants.OBJECTNAME.ToUpper() + "," + CommonConstants.USER_OBJECTNAME.ToUpper() + "," + CommonConstants.EMPLOYEE_OBJECTNAME.ToUpper() + "," + CommonConstants.USER_ORG_MAPP_OBJECTNAME.ToUpper());
            case PageConstants.SUBCONTRACTORMASTER_PATH:
                return Lib.GetAAPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH) + FormSQLWhereCondition(PageConstants.USERMASTER_PATH), strSQLcond, "", CommonConstants.ELEVATED_USER_OBJECTNAME);
            case PageConstants.USERMASTER_PATH:
                int PendingCount = Lib.GetAAPendingCount(Path, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH) + FormSQLWhereCondition(PageConstants.USERMASTER_PATH), strSQLcond, "", CommonConstants.OBJECTNAME.ToUpper() + "," + CommonConstants.USER_OBJECTNAME.ToUpper() + "," + CommonConstants.EMPLOYEE_OBJECTNAME.ToUpper() + "," + CommonConstants.USER_ORG_MAPP_OBJECTNAME.ToUpper());
                PendingCount = PendingCount + Lib.GetAAPendingCount(PageConstants.SUBCONTRACTORMASTER_PATH, strSQL + FormSQLWhereCondition(PageConstants.SPM_SETTINGS_PATH) + FormSQLWhereCondition(PageConstants.USERMASTER_PATH), strSQLcond, "", CommonConstants.ELEVATED_USER_OBJECTNAME);
                return PendingCount;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Passes an empty first argument, so the condition depends only on the page path.
    /// </summary>
    private string FormSQLWhereCondition(string Path)
    {
        return Lib.GetWhereCondition("", Path);
    }

    public void ResetSession()
    {
        Session[SessionContext.CurrentMainMenuFolder] = 0;
        Session[SessionContext.CurrentSubMenuFolder] = 0;
        Session[SessionContext.MainMenuItemIndex] = 0;
        Session[SessionContext.SubMenuItemIndex] = 0;
    }
}
