/*
 * Lets a user pick menu entries from a checkbox tree to pin to the Dashboard Lite start page. On
 * first load, it checks page and role access, fills TreeView1 through HRMenu in pin-to-start mode,
 * and opens branches that hold checked nodes. On Apply, ValidateMenuSelection counts the checked
 * leaf nodes before HRMenu saves the tree. An exception in either handler is stored in a global
 * and the user is redirected to the error page.
 */
using System;
using System.Configuration;
using System.Xml.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using HRLeave;


public partial class PinToStartMenus : System.Web.UI.Page
{
    /// <summary>
    /// Shared by the CheckChildNodes recursion. It is reset to zero at the start of each
    /// validation.
    /// </summary>
    private int CountSelectedMenus = 0;

    #region "PageEvents"
    
    /// <summary>
    /// The maximum number of checked leaf menus allowed: 15 passes, 16 blocks the save.
    /// </summary>
    private const int cMaxMenuLimit=15;
    string ErrMsg = "";

    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                //Validate for Page and Role Access
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == -1)
                { return; }

                // If the mnusr query value is missing, an empty string is passed instead.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] != null ? Request["mnusr"] : ""));

                //Get Current Employee Code
                CurrentEmployee currentEmp = General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                HRLeave.HRMenu menu = new HRLeave.HRMenu(System.Convert.ToString(Session["Provider"]));
                menu.UserKey = Session["UserKey"].ToString();
                menu.IsPinToStartMenuCall = true;
                menu.DisplayMenuFile(ref TreeView1, "", "", true, ref ErrMsg);
                // Runs after the tree is filled, so branches holding already-checked items open on
                // first view.
                ExpendSelectedNode();
                lblNote.Text= "Maximum " + cMaxMenuLimit + " Menu Selection is Allowed for Dashboard Lite.";
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            HRLeave.HRMenu menu = new HRLeave.HRMenu(System.Convert.ToString(Session["Provider"]));
           
            if (ValidateMenuSelection(this.TreeView1))
            {
                if (menu.SavePinToStartMenus(ref this.TreeView1))
                {
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

                    // Runs again after a successful save, so checked branches are shown open.
                    ExpendSelectedNode();
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #region "Portal Roles"
    private bool ValidateMenuSelection(TreeView tvMenus)
    {
        CountSelectedMenus = 0;
        objUserSetUp = new HRUserSetup.PayslipUserSetUp();
        objUserSetUp.GetDashboardLightSettings();
        foreach (TreeNode node in tvMenus.Nodes)
        {
           
            CheckChildNodes(node);
        }

        // Selecting nothing while pin-to-start is on only shows a popup. Validation still returns
        // true, so the empty selection is saved.
        if(CountSelectedMenus== 0 && objUserSetUp.DashLight_PinToStart=="Y")
        {
            lblPopupMsg.Text = "Please uncheck Show pin to start setting, if you are not selecting any menu item.<br/>" +
                " (Standard Setting--> Dashboard Lite Setting--> Show Pin to Start)";
            ModalPopupExtender1.Show();
        }

        if (CountSelectedMenus > cMaxMenuLimit)
        {
            Message.ShowError_UP(this, "Only " + cMaxMenuLimit+" Menu Selection is Allowed.", "Error");
            return false;
        }

        return true;
    }
    private void CheckChildNodes(TreeNode tnMenu)
    {
        foreach (TreeNode objChildNode in tnMenu.ChildNodes)
        {
            // Only checked nodes without children are counted, so a checked parent adds nothing
            // itself. Root nodes passed in from ValidateMenuSelection are never counted, only
            // their descendants.
            if (objChildNode.Checked && objChildNode.ChildNodes.Count == 0)
            {
                CountSelectedMenus = CountSelectedMenus + 1;
            }
            // Recurses whether or not the node is checked, so checked leaves under unchecked
            // parents are still found.
            CheckChildNodes(objChildNode);
        }
    }
  
    #endregion

  
    private void ExpendSelectedNode()
    {       
        foreach (TreeNode node in this.TreeView1.Nodes)
        {
            ExpendChildNodes(node);
        }
    }
    private void ExpendChildNodes(TreeNode tnMenu)
    {
        foreach (TreeNode objChildNode in tnMenu.ChildNodes)
        {
            // Opens the checked node and its direct parent only. For a checked grandchild, the
            // root stays closed unless the middle node is also checked.
            if (objChildNode.Checked)
            {
                objChildNode.Expand();
                tnMenu.Expand();
            }
            ExpendChildNodes(objChildNode);
        }
    }
}
