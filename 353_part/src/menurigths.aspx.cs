/*
 * Lets an administrator show or hide menu entries by checking nodes in a menu tree, then saves the
 * tree and writes an audit log of the nodes that changed. On first load the tree is filled, and a
 * flat snapshot of each node's checked state, down to three levels, is kept in ViewState as the
 * baseline. On Apply the tree is saved, a new snapshot is taken, and rows whose state differs from
 * the baseline are logged before the new snapshot replaces it. A separate reset flow opens a modal
 * popup, runs a menu reset on confirm, logs it, and sends the user to log off from the popup's OK
 * button.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using HRLeave;
using SpineEssData;
using SpineWorkFlow;
using WebConnection;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using BridaFen;

public partial class MenuRigths : System.Web.UI.Page
{
    /// <summary>
    /// Created only inside btnSubmit_Click for the current request, so it is null in every other
    /// handler.
    /// </summary>
    WebUpgrade ObjWebUpgrade = null;

    EmpInfo objEmpInfo = null;

    /// <summary>
    /// The tree and its baseline snapshot are built only on the first request; on postbacks the
    /// TreeView keeps its nodes and checked states through view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        string mCheckedValues = "";
        HRMenu objMenu = new HRMenu(Convert.ToString(Session["Provider"]));


        SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
        DataSet MyDS = new DataSet();

        // Clears any message left from an earlier request before the handlers run.
        lblMsg.Text = null;
        if (!IsPostBack)
        {
              General.GetCurrentEmp();
            General.ValidateRoleEmp("2");

            pnlFileUpload.Visible = false;

            Label1.Text = General.GetMenuTitle(Request["mnusr"], "");

            // The user key must already be in session before the menu tree is loaded for that
            // user.
            objMenu.UserKey = Session["UserKey"].ToString();
            objMenu.DisplayMenuFile(ref TreeView1, "", "", true, ref mCheckedValues, "");
            DataTable dt = CreateDatatableForLog("OgMenu", TreeView1);
            // This snapshot is the baseline that btnApply_Click compares against, so it must be
            // taken right after the tree is filled and before any user changes.
            ViewState["dtMenuRights"] = dt;
        }
    }

    /// <summary>
    /// Flattens the tree into one row per node, parents first and each followed by its children and
    /// grandchildren, so two snapshots of the same tree line up row by row. The checked state is
    /// stored in oldValue as "Checked" or "Unchecked". newValue always gets the empty
    /// mCheckedValues. The rows are read from TreeView1 itself, not from the tr parameter.
    /// </summary>
    private DataTable CreateDatatableForLog(string DataTableLog, TreeView tr)
    {
        DataTable dt = new DataTable();
        DataRow dr = null;
        string mCheckedValues = "";
        string record = "";
        string value = "";
        string caption = "";
        string caption2 = "";
        string caption3 = "";
        dt.Columns.Add("TopMenuName");
        dt.Columns.Add("ModuleName");
        dt.Columns.Add("fieldCaption");
        dt.Columns.Add("ctrlID");
        dt.Columns.Add("oldValue");
        dt.Columns.Add("newValue");
        dt.Columns.Add("LogDesc");
        dt.Columns.Add("ActionId");
        
            for (int i = 0; i < TreeView1.Nodes.Count; i++)
            {
                dr = dt.NewRow();
                dr["TopMenuName"] = "Admin";
                dr["ModuleName"] = "Site Admin -> Menu Rights";
                string ParentTitle=Convert.ToString(TreeView1.Nodes[i].Text);
                // Only the text before the first "----->" is kept as the caption. For example,
                // "Reports ----->Extra" becomes "Reports".
                string[] CaptionArray = ParentTitle.Split(new string[] { "----->" }, StringSplitOptions.RemoveEmptyEntries);
                caption = CaptionArray[0].Trim();
                dr["fieldCaption"] = caption;
                dr["ctrlID"] = "Parent Node";
                if (TreeView1.Nodes[i].Checked == true)
                {
                    record = "Checked";
                }
                else
                {
                    record = "Unchecked";
                }
                dr["oldValue"] = record;
                dr["newValue"] = mCheckedValues;
                dr["LogDesc"] = "";
                dr["ActionId"] = 2;
                dt.Rows.Add(dr);

                for (int j = 0; j < TreeView1.Nodes[i].ChildNodes.Count; j++)
                {
                    dr = dt.NewRow();
                    dr["TopMenuName"] = "Admin";
                    dr["ModuleName"] = "Site Admin -> Menu Rights";
                    string LevelOneChildTitle = Convert.ToString(TreeView1.Nodes[i].ChildNodes[j].Text);
                    CaptionArray = LevelOneChildTitle.Split(new string[] { "----->" }, StringSplitOptions.RemoveEmptyEntries);
                    caption2 = CaptionArray[0].Trim();
                    // Child captions are prefixed with their parent's caption, so a level-two node
                    // "Reports" under "Users" under "Admin" is logged as
                    // "Admin-->Users-->Reports".
                    dr["fieldCaption"] = caption + "-->" + caption2;
                    dr["ctrlID"] = "Child Node Level 1";
                    if (TreeView1.Nodes[i].ChildNodes[j].Checked == true)
                    {
                        record = "Checked";
                    }
                    else
                    {
                        record = "Unchecked";
                    }
                    dr["oldValue"] = record;
                    dr["newValue"] = mCheckedValues;
                    dr["LogDesc"] = "";
                    dr["ActionId"] = 2;
                    dt.Rows.Add(dr);

                    for (int k = 0; k < TreeView1.Nodes[i].ChildNodes[j].ChildNodes.Count; k++)
                    {
                        dr = dt.NewRow();
                        dr["TopMenuName"] = "Admin";
                        dr["ModuleName"] = "Site Admin -> Menu Rights";
                        string LevelTwoChildTitle = Convert.ToString(TreeView1.Nodes[i].ChildNodes[j].ChildNodes[k].Text);
                        CaptionArray = LevelTwoChildTitle.Split(new string[] { "----->" }, StringSplitOptions.RemoveEmptyEntries);
                        caption3 = CaptionArray[0].Trim();
                        dr["fieldCaption"] = caption +"-->"+ caption2 + "-->" + caption3;
                        dr["ctrlID"] = "Child Node Level 2 ";
                        if (TreeView1.Nodes[i].ChildNodes[j].ChildNodes[k].Checked == true)
                        {
                            record = "Checked";
                        }
                        else
                        {
                            record = "Unchecked";
                        }
                        dr["oldValue"] = record;
                        dr["newValue"] = mCheckedValues;
                        dr["LogDesc"] = "";
                        dr["ActionId"] = 2;
                        dt.Rows.Add(dr);
                    }
                }

        }

            return dt;
    }

    /// <summary>
    /// Sets every node at every depth to the same checked state, walking the top-level nodes and
    /// recursing through their children.
    /// </summary>
    private void CheckParentNode(Boolean mChecked)
    {
        foreach (TreeNode tn in TreeView1.Nodes)
        {
            tn.Checked = mChecked;
            CheckChiledNode(tn, mChecked);
        }
    }

    /// <summary>
    /// Depth-first recursion, so nested menus of any depth are covered, not just the three levels
    /// the log snapshot records.
    /// </summary>
    private void CheckChiledNode(TreeNode tr, Boolean mChecked)
    {
        for (int i = 0; i < tr.ChildNodes.Count; i++)
        {
            TreeNode tn = tr.ChildNodes[i];
            tn.Checked = mChecked;
            CheckChiledNode(tn, mChecked);
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAll.Checked == true)
            CheckParentNode(true);
        else
            CheckParentNode(false);
    }

    /// <summary>
    /// Refuses to save if the top-level node with value 136, or any direct child with value 383, is
    /// unchecked. The first such node found shows an error and returns before anything is saved or
    /// logged. Deeper levels are not checked.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        foreach (TreeNode tn in TreeView1.Nodes)
        {
            string Msg = "* You can not hide ";
            string Msg1 = ",due to some internal dependencies";
            if (tn.Checked == false && Convert.ToInt32(tn.Value) == 136)
            {
                Message.ShowError_UP(this, Msg + "Top Menu Admin" + Msg1, "Error");
                return;

            }
            else
            {
                TreeNode tn1 = new TreeNode();
                for (int i = 0; i < tn.ChildNodes.Count; i++)
                {
                    tn1 = tn.ChildNodes[i];
                    if (tn1.Checked == false && tn1.Value == "383")
                    {
                        Message.ShowError_UP(this, Msg + "Sub Menu Site Admin" + Msg1, "Error");
                        return;
                    }
                }
            }

        }
        

        HRMenu objMenu = new HRMenu(Convert.ToString(Session["Provider"]));
        // Saving happens before the diff, and the diff is built only if a baseline snapshot exists
        // in ViewState.
        objMenu.SaveMenu(ref TreeView1);
        if (ViewState["dtMenuRights"] != null)
        {
            DataTable dtOld = (DataTable)ViewState["dtMenuRights"];
            DataTable dtcurrNew = CreateDatatableForLog("NewMenu", TreeView1);
            DataTable dt = new DataTable();
            string Oldvalue = "";
            string NewValue = "";
            string caption = "";
            dt.Columns.Add("TopMenuName");
            dt.Columns.Add("ModuleName");
            dt.Columns.Add("fieldCaption");
            dt.Columns.Add("ctrlID");
            dt.Columns.Add("oldValue");
            dt.Columns.Add("newValue");
            dt.Columns.Add("LogDesc");
            dt.Columns.Add("ActionId");

           
            DataRow dr = null;
            // Rows are paired by index, so this relies on both snapshots listing the same nodes in
            // the same order. For example, if row 3 was "Unchecked" and is now "Checked", one log
            // row is added with oldValue "Unchecked" and newValue "Checked". Every logged row gets
            // ctrlID "Parent Node" whatever the node's level.
            for (int i = 0; i < dtcurrNew.Rows.Count; i++)
            {
                if (Convert.ToString(dtcurrNew.Rows[i]["oldValue"]) != Convert.ToString(dtOld.Rows[i]["oldValue"]))
                {

                    dr = dt.NewRow();
                    dr["TopMenuName"] = "Admin";
                    dr["ModuleName"] = "Site Admin -> Menu Rights";
                    caption = Convert.ToString(dtcurrNew.Rows[i]["fieldCaption"]);
                    dr["fieldCaption"] = caption;
                    dr["ctrlID"] = "Parent Node";
                    Oldvalue = Convert.ToString(dtOld.Rows[i]["oldValue"]);
                    NewValue = Convert.ToString(dtcurrNew.Rows[i]["oldValue"]);

                    dr["oldValue"] = Oldvalue;
                    dr["newValue"] = NewValue;

                    dr["LogDesc"] = caption + " has been changed from " + Oldvalue + " to " + NewValue;
                    dr["ActionId"] = 2;
                    dt.Rows.Add(dr);

                }

            }

            if (dt.Rows.Count > 0)
            {
                 saveSettingsLog(dt);
            }

            // Replacing the baseline makes the next Apply log only changes made since this save.
            ViewState["dtMenuRights"] = dtcurrNew;
        }
        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
        // Asks the browser to run the client-side TreeViewCheckUnCheck function once the response
        // loads.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "TreeViewCheckUnCheck();", true);
    }

    /// <summary>
    /// Writes one web log entry per row whose newValue is not null. A single UserWebLog object is
    /// reused, with all its fields reassigned before each save. Any exception stops the loop
    /// silently, so rows after a failing one are not logged.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drr = dt.Select("newValue IS NOT NULL");
                if (drr != null)
                {
                    UserWebLog LogWen = new UserWebLog();
                    for (int i = 0; i < drr.Length; i++)
                    {
                        LogWen.LogDesc = Convert.ToString(drr[i]["LogDesc"]);
                        LogWen.TopMenuName = Convert.ToString(drr[i]["TopMenuName"]);
                        LogWen.ModuleName = Convert.ToString(drr[i]["ModuleName"]);
                        LogWen.Emp_code = General.GetCurrentEmp();
                        LogWen.UserType = Convert.ToByte(2);
                        LogWen.LogDate = General.getDateTimeNow();
                        // Conversion.Val turns non-numeric text into 0, so a bad ActionId is
                        // logged as 0 instead of throwing.
                        LogWen.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drr[i]["ActionId"])));
                        LogWen.UserIP = Request.UserHostAddress;
                        LogWen.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (Exception ex)
        {

        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/HomePage.aspx");
    }

    /// <summary>
    /// Page.Theme can only be set during PreInit, before the controls are created.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
   
    /// <summary>
    /// First step of the reset flow: shows the popup with the confirmation table and hides the OK
    /// table.
    /// </summary>
    protected void btnResetWebMenu_Click(object sender, EventArgs e)
    {
        pnlFileUpload.Visible = true;
        tblConf.Visible = true;
        tblOK.Visible = false;
        ModalPopupExtender1.X = 180;
        ModalPopupExtender1.Y = 120;
        ModalPopupExtender1.Show();
    }
    /// <summary>
    /// Runs the menu reset for the session provider. Only a true result is logged, with the current
    /// employee's name and code, and shown as a success. In both outcomes the popup switches to the
    /// OK table and is reopened. If an exception is thrown, the popup is not reopened and no
    /// message is shown.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            ObjWebUpgrade = new WebUpgrade(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
           if ( ObjWebUpgrade.Updatemenu_info() == true)
            {
                string Emp_Name = "";
                string Emp_TCode = "";
                
                objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
                Emp_Name = objEmpInfo.EmpName;
                Emp_TCode = objEmpInfo.EmpTCode;

                UserWebLog LogWen = new UserWebLog();
                LogWen.LogDesc = Emp_Name + "-" + Emp_TCode + " has initiate Reset Web Menu ";
                LogWen.TopMenuName = "Admin";
                LogWen.ModuleName = "Site Admin -> Menu Rights";
                LogWen.Emp_code = General.GetCurrentEmp();
                LogWen.UserType = 2;
                LogWen.LogDate = General.getDateTimeNow();
                LogWen.UserIP = Request.UserHostAddress;
                LogWen.ActionId = 2;
                LogWen.saveUserWebLog(false);

                Message.ShowSuccess_UP(this, "WebMenu Reset Successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Some error occured while re-setting Webmenu.", "Error");
            }
            tblConf.Visible = false;
            tblOK.Visible = true;
            ModalPopupExtender1.Show();
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// Ends the reset flow by sending the user to log off.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/LogOff.aspx");
    }
}
