/*
 * Serves a training relearning page where an employee records a remark against a training and
 * approvers review the requests in a grid, filtered by status, and approve or reject the checked
 * rows in one batch. Page_Load picks the mode from the query string: a link with TRR_ID opens an
 * existing request, a link with TR_ID starts one for a training, and otherwise the report view is
 * shown. Hidden fields (hdnTR_ID, hdnTRR_ID, hdnEmpCode, hdnCalfrom, hdnAprEmpcode) carry the
 * current request and caller across postbacks. ReportFillGrid stores the report's employee codes
 * in Session["EMPCODE"], and btnSave_Click later reads that session value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Spine;
using System.Data.OleDb;
using System.Data;
using System.Configuration;
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web.Services;
public partial class Training_TrainingRelearning : System.Web.UI.Page
{
    /// <summary>
    /// Filled only by FillApproveStatusCBO. Page_Load and ReportFillGrid declare their own local
    /// dt, so their results never reach this field.
    /// </summary>
    DataTable dt = new DataTable();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message shows only on the response that set
        // it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblMsg2.Text = "";
        if (!IsPostBack)
        {
            // The first load needs Session["EMP_CODE"] to be set. Calling ToString on a missing
            // value throws before anything else runs.
            ViewState["empcode"] = Session["EMP_CODE"].ToString();
            String eformid = "";

            // Any query string enters this branch, including TRR_ID or TR_ID links. Each key read
            // below must therefore be present, or ToString throws on the missing value.
            if (Request.QueryString.HasKeys() == true)
            {
                eformid = Request.QueryString["eformid"].ToString();
                // The empcode parameter arrives encoded. The decoded code replaces the session
                // code for the rest of this request.
                ViewState["empcode"] =Support.DecodeString(Request.QueryString["empcode"].ToString());
                String urlpassword = Request.QueryString["urlpassword"].ToString();
                String emailbck = Request.QueryString["emailbck"].ToString();
                String istep = Request.QueryString["istep"].ToString();
                String eformgroupid = Request.QueryString["eformgroupid"].ToString();

                hdnEmpCode.Value = ViewState["empcode"].ToString();
                // The "email" marker is checked later in Page_Load, btnSave_Click and
                // ReportFillGrid's callers to choose the shorter email flow.
                hdnCalfrom.Value = "email";
                Session["EMP_CODE"] = ViewState["empcode"].ToString();
                // The user type is set from the approver check: "3" when CheckIsApprover returns
                // true, "1" otherwise.
                Session["UserType"] = Common.CheckIsApprover(Session["EMP_CODE"].ToString()) == true ? "3" : "1";
            }
            DataTable dt = new DataTable();
            if (ViewState["empcode"].ToString() != "" && ViewState["empcode"].ToString() != null)
            {
                // This local dt holds the "PIS" role rows. Further down it decides whether the
                // status selector is shown.
                dt = CommonFunctions.CheckHRDRole3(ViewState["empcode"].ToString(),"PIS");
            }


            if (Request.QueryString["TRR_ID"] != "" && Request.QueryString["TRR_ID"] != null)
            {
                hdnTraingTopic.Value = Request.QueryString["TopicName"].ToString();
                hdnTRR_ID.Value = Request.QueryString["TRR_ID"].ToString();
                hdnTR_ID.Value = Request.QueryString["TR_ID"].ToString();
                Session["UserType"] = "1";
                lblHeader.Text = "Training Relearning";
                MultiView1.ActiveViewIndex = 0;
                if (ViewState["empcode"].ToString() != "")
                {
                    ImageButton1.Enabled = false;

                    pnlApprover.Visible = false;
                   
                    // Details load only when TR_ID is present as well.
                    // GetTrainingRelearnDetailsByTR_ID reads hdnTRR_ID, which was set just above.
                    if (hdnTR_ID.Value != "")
                    {
                        GetTrainingRelearnDetailsByTR_ID();
                        // GetApproverEmpCode on the next line replaces this value. It keeps the
                        // same fallback when no stored approver row exists.
                        hdnAprEmpcode.Value = Common.GetRmYardStick(ViewState["empcode"].ToString(), "EffTra");
                        GetApproverEmpCode();
                    }
                }
            }
            else if (Request.QueryString["TR_ID"] != "" && Request.QueryString["TR_ID"] != null)
            {
                ImageButton1.Enabled = false;

                pnlApprover.Visible = false;
                hdnTraingTopic.Value = Request.QueryString["TopicName"].ToString();
                hdnTR_ID.Value = Request.QueryString["TR_ID"].ToString();
                GetTrainingDetailsByTR_ID(Convert.ToInt32(hdnTR_ID.Value));
            }
            else
            {
                // The status selector is shown only to users with at least one "PIS" role row.
                if (dt.Rows.Count > 0)
                {
                    cboReports.Visible = true;
                    Label3.Visible = true;
                    if (Session["EMP_CODE"] != null)
                    {
                        FillApproveStatusCBO(cboReports);
                    }
                }
                else
                {
                    cboReports.Visible = false;
                    Label3.Visible = false;
                }


                // View index 1 is the report grid. Index 0 is the single-request detail form.
                MultiView1.ActiveViewIndex = 1;
                if (ViewState["empcode"].ToString() != "")
                {

                    pnlGrid.Visible = true;
                    // This reassignment of the local dt is not read again in Page_Load.
                    dt = CommonFunctions.CheckHRDRole3(ViewState["empcode"].ToString(), "HR_DEPT");

                    // Without a query string, eformid stays empty, so only this first branch can
                    // run on a plain visit.
                    if (String.Equals(eformid, null) || eformid == "" || String.Equals(eformid, "0"))
                    {

                        if (hdnCalfrom.Value == "email")
                        {
                            pnlApprover.Visible = false;
                        }
                        else
                        {
                            pnlApprover.Visible = true;
                            // Index 1 selects "Approved" in the list that FillApproveStatusCBO
                            // builds.
                            cboReports.SelectedIndex = 1;
                        }
                    }
                    else
                    {
                        // An email link that carries a non-empty, non-"0" eformid hides both the
                        // grid and the approver panel.
                        if (hdnCalfrom.Value == "email")
                        {
                            pnlGrid.Visible = false;
                            pnlApprover.Visible = false;
                        }
                        else
                        {
                            pnlApprover.Visible = true;
                        }
                    }
                }

            }
        }


    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            // Only header and data rows are styled. Footer and pager rows pass through untouched.
            if ((e.Row.RowType == DataControlRowType.DataRow) || (e.Row.RowType == DataControlRowType.Header))
            {

                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    DataRowView drview = (DataRowView)e.Row.DataItem;

                    // A row whose TR_DEL value is above zero is highlighted. A non-numeric value
                    // throws here, and the empty catch then skips the rest of this row.
                    int Trdel = Int32.Parse(drview["TR_DEL"].ToString());
                    if (Trdel > 0)
                    {
                        UtilityM.Highlight(e.Row, 1);
                    }
                }

                foreach (TableCell tc in e.Row.Cells)
                {
                    if (tc.HasControls())
                    {
                        // The second control of each cell is taken as the link. A cell with only
                        // one control, or with another control type there, throws, and the empty
                        // catch ends the handling for that row.
                        LinkButton lnk = (LinkButton)tc.Controls[1];
                        if (lnk != null)
                        {
                            // The "Select" link is hidden by emptying its text but stays clickable
                            // through its tooltip. It also gives the whole row mouse-over
                            // handlers.
                            if (lnk.Text == "Select")
                            {
                                lnk.Text = "";
                                lnk.ToolTip = "View Training Relearning Data";
                                lnk.Attributes.Add("runat", "server");
                                e.Row.Attributes["OnMouseOver"] = "Highlight(this)";
                                e.Row.Attributes["OnMouseOut"] = "DeHighlight(this)";
                            }
                        }
                    }
                }
            }
        }
        catch { }


    }
    /// <summary>
    /// Returns the position of the first column whose sort expression matches the grid's, or -1 if
    /// none matches. With no sort applied both are empty, so the first column without a sort
    /// expression matches. Example: for columns sorted by "", "TR_NAME" and "m_date" with the grid
    /// sorted by "m_date", it returns 2.
    /// </summary>
    public static int GetSortColumnIndex(GridView gv)
    {
        foreach (DataControlField field in gv.Columns)
        {
            if (field.SortExpression == gv.SortExpression)
            {
                return gv.Columns.IndexOf(field);
            }

        }
        return -1;
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        GridView1.PageIndex = GridView1.PageIndex;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            // The "asc" default is always replaced, since SortDirection is either Ascending or
            // Descending.
            String s = "asc";
            if (GridView1.SortDirection == SortDirection.Descending)
            {
                s = " ▼";
            }
            if (GridView1.SortDirection == SortDirection.Ascending)
            {
                s = " ▲";
            }
            int Index = GetSortColumnIndex(GridView1);
            if (Index != -1)
            {
                // The arrow is appended as a literal after the header's existing controls. It is
                // added again on each bind, since a header row is built fresh for each DataBind.
                GridView1.HeaderRow.Cells[Index].Controls.Add(new System.Web.UI.LiteralControl(s));
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The row index comes from hdnTempIndexGird1, not from GridView1.SelectedIndex. That
        // hidden field must hold a valid row index, or the index lookup throws.
        int index = Convert.ToInt32(hdnTempIndexGird1.Value);
        Label lbl = (Label)GridView1.Rows[index].FindControl("lblTrainingTopic");
        hdnTraingTopic.Value = lbl.Text;

        DataKey rowKeyID = GridView1.DataKeys[index];
        // TR_ID comes from the row's data keys, so GridView1's DataKeyNames must include TR_ID.
        hdnTR_ID.Value = Convert.ToString(rowKeyID["TR_ID"]);

        GetTrainingRelearnDetailsByTR_ID();
        MultiView1.ActiveViewIndex = 0;
        // Clearing hdnCalfrom sends a later save down the grid path, not the email path.
        hdnCalfrom.Value = "";
        hdnAprEmpcode.Value = Common.GetRmYardStick(ViewState["empcode"].ToString(), "EffTra");
        GetApproverEmpCode();

        lblReqDate.Text = hdnReqDate.Value;

        // Approvers act only on pending requests, so the approver panel opens only while "Pending"
        // is selected.
        if (cboReports.SelectedItem.Text == "Pending")
        {
            pnlApprover.Visible = true;
        }
        else
        {
            pnlApprover.Visible = false;
        }


    }
    #region SaveFetch
    protected void btnSave_Click(object sender, EventArgs e)
    {

        // An empty hdnTR_ID saves with TR_ID 0.
        int Tr_ID = hdnTR_ID.Value != "" ? System.Convert.ToInt32(hdnTR_ID.Value) : 0;

        // The remark is checked before the transaction opens, so a rejected remark leaves no
        // transaction to roll back.
        if (ValidateString(txtRemark.Text) == false)
        {
            lblErrMsg.Text = "* Remark can not contain special characters.";
            return;
        }

        System.Data.SqlClient.SqlTransaction objsqltran;

        // The transaction lives on the shared commonFunctions.objConnection. The finally block
        // closes that connection whether the save commits or rolls back.
        objsqltran = commonFunctions.objConnection.BeginTransaction();

        try
        {
            TrainingData objTrainingData = new TrainingData();
            objTrainingData.empcode = ViewState["empcode"].ToString();
            objTrainingData.TR_ID = Tr_ID;
            objTrainingData.TRR_ID = hdnTRR_ID.Value != "" ? System.Convert.ToInt32(hdnTRR_ID.Value) : 0;
            objTrainingData.Remark = txtRemark.Text;

            // Session["EMPCODE"] holds the comma-separated codes that ReportFillGrid stored.
            // Int32.Parse throws on a non-numeric result, which sends control to the rollback
            // below.
            String noOfTraining = SpineLApp.CommonApp.CheckValueCAI(ConfigurationManager.AppSettings.Get("NoOfTraining1"), Session["EMPCODE"].ToString());
            objTrainingData.NoOfTraining = Int32.Parse(noOfTraining);
            objTrainingData.m_date = DateTime.Now;
            objTrainingData.DelFlag = "N";
            // Both new and modified requests are written with status "P", so an edited request
            // goes back to pending.
            objTrainingData.Status = "P";


            // hdnTRR_ID decides insert or update: 0 creates a request with "Save", and any other
            // id updates it with "Modify".
            if (objTrainingData.TRR_ID == 0)
            {
                objTrainingData.SaveNewApp1(objsqltran, "Save");
            }
            else
            {
                objTrainingData.SaveNewApp1(objsqltran, "Modify");
            }

            commonFunctions.objConnection.CommitTransaction(objsqltran);

            // On the email path the user stays on the grid view with an inline message. Mail is
            // sent only when IsMailGating is "1".
            if (hdnCalfrom.Value == "email")
            {
                lblMsg.Text = "Details Saved Successfully!";

                MailManager objMail = new MailManager();
                if (ConfigurationSettings.AppSettings.Get("IsMailGating") == "1")
                {
                    objMail.SendMail(ViewState["empcode"].ToString());
                }

                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                // Rebuilding the status list resets its selection before ClearVariables runs. When
                // ClearVariables gets view 0, it refills the grid from that reset selection.
                FillApproveStatusCBO(cboReports);
                messageMgr.ShowError("Details Saved Successfully!");
                ClearVariables(MultiView1.ActiveViewIndex);
            }

        }
        catch (Exception ex)
        {
            commonFunctions.objConnection.RollbackTransaction(objsqltran);
            messageMgr.ShowError("Details not Saved Successfully!");
            // Any failure rolls back the whole save. The approver panel is shown again only when
            // the caller marker is "hr".
            if (hdnCalfrom.Value == "hr")
            {
                pnlApprover.Visible = true;
            }
        }
        finally
        {
            commonFunctions.objConnection.Close();
        }
    }

    protected void btnApprove_Click(object sender, EventArgs e)
    {
        bool intchk = false;


        try
        {
            // Only "A" and "R" do anything. Any other selected value falls through the switch, and
            // no row is updated.
            switch (dllStatus1.SelectedValue)
            {

                case ("A"):
                    {
                        if (GridView1.Rows.Count > 0)
                        {
                            foreach (GridViewRow dr in GridView1.Rows)
                            {

                                CheckBox chkitem = ((CheckBox)dr.FindControl("chkItem"));

                                // Each checked row is updated on its own, with no transaction. If
                                // a later row throws, the earlier updates stay saved.
                                if (((CheckBox)dr.FindControl("chkItem")).Checked)
                                {
                                    DataKey rowKeyID = GridView1.DataKeys[dr.RowIndex];

                                    int TRR_ID = Convert.ToInt32(rowKeyID["TRR_ID"]);


                                    TrainingData objTrainingData = new TrainingData();
                                    objTrainingData.TRR_ID = TRR_ID;
                                    objTrainingData.DelFlag = "N";
                                    objTrainingData.StatusDropDown = dllStatus1.SelectedValue;
                                    // Status is written as "R" for both approve and reject. The
                                    // chosen action travels in StatusDropDown.
                                    objTrainingData.Status = "R";
                                    objTrainingData.AprRemark = txtAprRemark1.Text;
                                    objTrainingData.AprEmpcode = Session["EMP_CODE"].ToString();
                                    // intchk becomes true once any row update reports at least one
                                    // affected row. A single success is enough for the success
                                    // message.
                                    if (objTrainingData.UpdateTrainingReleranStatus("Modify") > 0)
                                    {
                                        intchk = true;
                                    }
                                }
                            }
                            // ClearVariables is given view 1 here, so it does not refill the grid.
                            if (intchk == true)
                            {
                                messageMgr.ShowError("Details Saved Successfully!");

                                pnlGrid.Visible = true;
                                pnlApprover.Visible = true;
                                MultiView1.ActiveViewIndex = 1;
                                ClearVariables(MultiView1.ActiveViewIndex);

                            }

                        }
                        break;
                    }
                // Same steps as the "A" case. Only the selected value passed through
                // StatusDropDown differs.
                case ("R"):
                    {
                        if (GridView1.Rows.Count > 0)
                        {
                            foreach (GridViewRow dr in GridView1.Rows)
                            {
                                CheckBox chkitem = ((CheckBox)dr.FindControl("chkItem"));
                                if (((CheckBox)dr.FindControl("chkItem")).Checked)
                                {
                                    DataKey rowKeyID = GridView1.DataKeys[dr.RowIndex];

                                    int TRR_ID = Convert.ToInt32(rowKeyID["TRR_ID"]);


                                    TrainingData objTrainingData = new TrainingData();
                                    objTrainingData.TRR_ID = TRR_ID;
                                    objTrainingData.DelFlag = "N";
                                    objTrainingData.StatusDropDown = dllStatus1.SelectedValue;
                                    objTrainingData.Status = "R";
                                    objTrainingData.AprRemark = txtAprRemark1.Text;
                                    objTrainingData.AprEmpcode = Session["EMP_CODE"].ToString();
                                    if (objTrainingData.UpdateTrainingReleranStatus("Modify") > 0)
                                    {
                                        intchk = true;
                                    }
                                }
                            }
                            if (intchk == true)
                            {
                                messageMgr.ShowError("Details Saved Successfully!");
                                pnlGrid.Visible = true;
                                pnlApprover.Visible = true;
                                MultiView1.ActiveViewIndex = 1;
                                ClearVariables(MultiView1.ActiveViewIndex);

                            }

                        }
                        break;
                    }
            }
        }
        catch (Exception ex)
        {
            // A failed batch shows its error in lblErrMsg, while other handlers use messageMgr.
            lblErrMsg.Text = "Details not Saved Successfully!";
        }
        finally
        {
            commonFunctions.objConnection.Close();
        }


    }
    #endregion
    /// <summary>
    /// Loads the training's name by id for the current employee into lTraining and
    /// ViewState["TR_Name"]. When the data set has no table or no row, both keep their previous
    /// values.
    /// </summary>
    public void GetTrainingDetailsByTR_ID(int Tr_ID)
    {
        DataSet dsTrainings = new DataSet();
        TrainingData objTrainingData = new TrainingData();
        objTrainingData.empcode = ViewState["empcode"].ToString();
        objTrainingData.TR_ID = Tr_ID;
        objTrainingData.GetTrainingDetailsByTrainingID(dsTrainings);

        if (dsTrainings.Tables.Count > 0)
        {
            if (dsTrainings.Tables[0].Rows.Count > 0)
            {
                lTraining.Text = dsTrainings.Tables[0].Rows[0]["TR_NAME"].ToString();
                ViewState["TR_Name"] = dsTrainings.Tables[0].Rows[0]["TR_NAME"].ToString();
            }
        }
    }

    /// <summary>
    /// Resets the form and the hidden ids so the next save creates a new request (TRR_ID empty
    /// gives 0, which takes "Save"). The page always ends on the grid view.
    /// </summary>
    private void ClearVariables(int actview)
    {
        lTraining.Text = "";
        txtRemark.Text = "";
        hdnTR_ID.Value = "";
        hdnTRR_ID.Value = "";
        lblTopicName.Text = "";
        hdnTraingTopic.Value = "";

        txtAprRemark.Text = "";

        lblTRName.Text = "";
        lblTRCode.Text = "";
        lblSubTopicName.Text = "";
        lblReqDate.Text = "";
        lblApprovedDate.Text = "";

        pnlApprover.Visible = false;
        // For view 0 the grid is refilled first, with the selection that was in place, and only
        // then is index 1 selected. The selection change does not rebind the grid.
        if (actview == 0)
        {
            pnlGrid.Visible = true;
            ReportFillGrid();
            cboReports.SelectedIndex = 1;
        }
        MultiView1.ActiveViewIndex = 1;
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView1.Visible = true;
        pnlNote.Visible = true;
        // These rows are hidden first. ReportFillGrid then shows the ones that fit the chosen
        // status.
        trAprDate.Style.Add(HtmlTextWriterStyle.Display, "none");
        trStatus.Style.Add(HtmlTextWriterStyle.Display, "none");
        trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "none");
        // The first column is hidden on every status change. No code in this page makes it visible
        // again.
        GridView1.Columns[0].Visible = false;
        ReportFillGrid();
    }
    /// <summary>
    /// Builds the fixed list Pending, Approved, Rejected, All, and stores the "HR_DEPT" role rows
    /// in the dt field. Users with such rows start on "Approved" (index 1), all others on
    /// "Pending". When empcode is empty the field is not refilled.
    /// </summary>
    private void FillApproveStatusCBO(DropDownList cbo)
    {
        cbo.Items.Clear();
        cbo.Items.Add(new ListItem("Pending", "Pending"));
        cbo.Items.Add(new ListItem("Approved", "Approved"));
        cbo.Items.Add(new ListItem("Rejected", "Rejected"));
        cbo.Items.Add(new ListItem("All", "All"));
        if (ViewState["empcode"].ToString() != "" && ViewState["empcode"].ToString() != null)
        {
            dt = CommonFunctions.CheckHRDRole3(ViewState["empcode"].ToString(), "HR_DEPT");
        }
        if (dt.Rows.Count > 0)
        {
            cboReports.SelectedIndex = 1;
        }
        else
        {
            cboReports.SelectedIndex = 0;
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        switch (Menu1.SelectedItem.Value)
        {
            case ("Add New"):
                {
                    MultiView1.ActiveViewIndex = 0;
                    lblReqDate.Text = DateTime.Now.ToString("dd/MMM/yyyy");
                    hdnReqDate.Value = DateTime.Now.ToString("dd/MMM/yyyy");
                    ClearVariables(MultiView1.ActiveViewIndex);
                    if (hdnCalfrom.Value != "hr")
                    {
                        pnlGrid.Visible = false;
                    }
                    break;
                }
            // "Delete" enables ImageButton1 and resets the form. ClearVariables still ends on view
            // 1.
            case ("Delete"):
                {
                    ImageButton1.Enabled = true;
                    MultiView1.ActiveViewIndex = 0;
                    ClearVariables(MultiView1.ActiveViewIndex);
                    break;
                }
        }
    }


    protected void lnkTainingView_Click(object sender, EventArgs e)
    {
        int index = Convert.ToInt32(hdnTempIndexGird1.Value);
        // The training id is read from the text of cell 7, so the column order must keep TR_ID in
        // that position.
        hdnTR_ID.Value = GridView1.Rows[index].Cells[7].Text;
        GetTrainingDetailsByTR_ID(Convert.ToInt32(hdnTR_ID.Value));

        DataTable dtTrainingViewData = new DataTable();
        TrainingData objTrainingData = new TrainingData();
        objTrainingData.TR_ID = Convert.ToInt32(hdnTR_ID.Value);
        LinkButton lnk = (LinkButton)sender;
        // The link's ID is passed along to GetAllTrainingDetails. The resulting table goes into
        // session for the popup to read.
        objTrainingData.GetAllTrainingDetails(dtTrainingViewData, lnk.ID);
        Session["dtTrainingViewData"] = dtTrainingViewData;
        // opens the training detail popup
        Response.Write("<script type='text/javascript'> detailConfig(); </script>");

    }
    private void ReportFillGrid()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblMsg2.Text = "";
        //display limit for number of rows in grid.. else system breaks when
        //retrieving large amount of rows from the database.
        int maxDisplayLimit = System.Configuration.ConfigurationManager.AppSettings["MaximumNumberOfRowsAllowedForDisplay"] != null ? int.Parse(System.Configuration.ConfigurationManager.AppSettings["MaximumNumberOfRowsAllowedForDisplay"].ToString()) : 0;

        // This local dt only counts the report rows. The grid itself binds through SqlDataSource1
        // using the report's query text.
        DataTable dt = new DataTable();
        TrainingData objTrainingData = new TrainingData();
        objTrainingData.empcode = ViewState["empcode"].ToString();
        // "All" leaves Status unset, so the report is not narrowed by status.
        if (cboReports.SelectedItem.Text == "Pending")
            objTrainingData.Status = "P";
        else if (cboReports.SelectedItem.Text == "Approved")
            objTrainingData.Status = "A";
        else if (cboReports.SelectedItem.Text == "Rejected")
            objTrainingData.Status = "R";
        //for calls from hr a separate approving employee code is used,
        //so the approver panel stays tied to the approver's own code
        if (hdnCalfrom.Value == "hr")
        {
            //the actual employee code is used when no encoded code is present or the second status is selected
            objTrainingData.ApprovingEmpCode = (hdnEmpCodeEncoded.Value == "" || (cboReports.Items[1].Selected)) ? hdnEmpCode.Value : hdnEmpCodeEncoded.Value;
        }
        else
        {
            // Outside the "hr" flow, the approver code is the signed-in page's empcode.
            objTrainingData.ApprovingEmpCode = ViewState["empcode"].ToString();
        }
        objTrainingData.GetTrainingReleranReport(dt);
        // When mail gating is on and the report is empty, a mail is sent for the current empcode.
        if (ConfigurationManager.AppSettings.Get("IsMailGating").ToString() == "1")
        {
            if (dt.Rows.Count <= 0)
            {
                MailManager objMail = new MailManager();
                objMail.SendMail(ViewState["empcode"].ToString());
            }
        }
        // The employee codes are cleared before the report is checked. They stay empty when there
        // are no rows, and btnSave_Click then passes that empty value on.
        Session["EMPCODE"] = "";
        if (dt.Rows.Count > 0)
        {
            GridView1.Visible = true;
            pnlNote.Visible = true;
            // The grid re-runs the report's query text on the ConnectionString_Ori connection. Its
            // rows come from this query, not from dt.
            SqlDataSource1.ConnectionString = commonFunctions.objDbConn.ConnectionString_Ori;
            SqlDataSource1.SelectCommand = objTrainingData.RelearningReport;
            GridView1.DataBind();
            Session["EMPCODE"] = objTrainingData.CommaSeparatedEmployeeCodes;
            // A limit of 0, used when the setting is absent, turns the check off. Example: with a
            // limit of 500, 800 bound rows trigger the alert and paging stays on, while 300 rows
            // turn paging off.
            if (maxDisplayLimit != 0 && GridView1.Rows.Count > maxDisplayLimit)
            {
                Response.Write("<script type='text/javascript'> alert('Due to the report containing large amount of rows, report should not be viewed on the browser. So, please use export buttons at bottom to view records.'); </script>");
            }
            else
            {
                GridView1.AllowPaging = false;
            }
            // trStatus and trAprRemark stay hidden for every status. The approval date row shows
            // for all but "Pending", and the batch status and remark inputs show only for
            // "Approved" and "Rejected".
            switch (cboReports.SelectedItem.Text)
            {
                case ("Pending"):
                    {
                        trAprDate.Style.Add(HtmlTextWriterStyle.Display, "none");
                        trStatus.Style.Add(HtmlTextWriterStyle.Display, "none");
                        trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "none");
                        dllStatus1.Style.Add(HtmlTextWriterStyle.Display, "none");
                        txtAprRemark1.Style.Add(HtmlTextWriterStyle.Display, "none");
                        break;
                    }
                case ("Approved"):
                    {
                        trAprDate.Style.Add(HtmlTextWriterStyle.Display, "block");
                        trStatus.Style.Add(HtmlTextWriterStyle.Display, "none");
                        trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "none");


                        dllStatus1.Style.Add(HtmlTextWriterStyle.Display, "block");
                        txtAprRemark1.Style.Add(HtmlTextWriterStyle.Display, "block");
                        break;
                    }
                case ("Rejected"):
                    {
                        trAprDate.Style.Add(HtmlTextWriterStyle.Display, "block");
                        trStatus.Style.Add(HtmlTextWriterStyle.Display, "none");
                        trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "none");
                        dllStatus1.Style.Add(HtmlTextWriterStyle.Display, "block");
                        txtAprRemark1.Style.Add(HtmlTextWriterStyle.Display, "block");
                        break;
                    }
                case ("All"):
                    {
                        trAprDate.Style.Add(HtmlTextWriterStyle.Display, "block");
                        trStatus.Style.Add(HtmlTextWriterStyle.Display, "none");
                        trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "none");
                        dllStatus1.Style.Add(HtmlTextWriterStyle.Display, "none");
                        txtAprRemark1.Style.Add(HtmlTextWriterStyle.Display, "none");
                        break;
                    }
            }
        }
        else
        {
            // With no rows, both the grid and its note are hidden.
            GridView1.Visible = false;
            pnlNote.Visible = false;
        }
    }


    /// <summary>
    /// Returns false when the text contains a single quote, double quote, backtick or backslash.
    /// Example: "it's due" returns false, and "due now" returns true.
    /// </summary>
    private bool ValidateString(String varStrValidateString)
    {
        if (varStrValidateString.Contains("'") || varStrValidateString.Contains('"') || varStrValidateString.Contains("`") || varStrValidateString.Contains(@"\"))
            return (false);
        return (true);
    }


    /// <summary>
    /// Runs when hdnTR_ID's value changes on postback. The form is reset first, and then the
    /// training name is reloaded, but only when the caller marker is "TrainingRelearning".
    /// </summary>
    protected void hdnTR_ID_ValueChanged(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        ClearVariables(MultiView1.ActiveViewIndex);
        String hdnQuery = hdnCalfrom.Value;

        if (hdnQuery == "TrainingRelearning")
        {
            GetTrainingDetailsByTR_ID(int.Parse(hdnTR_ID.Value));
        }
        // The topic is taken from the label after the reload. With no reload, it is the empty
        // value ClearVariables left.
        hdnTraingTopic.Value = lTraining.Text;
    }


    /// <summary>
    /// Loads one request by hdnTRR_ID, which must hold a number or Int32.Parse throws. It fills the
    /// detail labels and remarks and overwrites hdnEmpCode with the request owner's code.
    /// GetApproverEmpCode depends on that code, so this must run first.
    /// </summary>
    private void GetTrainingRelearnDetailsByTR_ID()
    {
        DataSet dsTrainingRelearn = new DataSet();
        TrainingData objTrainingData = new TrainingData();
        objTrainingData.TRR_ID = Int32.Parse(hdnTRR_ID.Value);
        objTrainingData.empcode = hdnEmpCode.Value;
        objTrainingData.GetTrainingReleranDetailsByTRR_ID(dsTrainingRelearn);

        if (dsTrainingRelearn.Tables.Count > 0)
        {
            if (dsTrainingRelearn.Tables[0].Rows.Count > 0)
            {
                lTraining.Text = dsTrainingRelearn.Tables[0].Rows[0]["TR_NAME"].ToString();
                txtRemark.Text = dsTrainingRelearn.Tables[0].Rows[0]["REMARK"].ToString();
                txtAprRemark.Text = dsTrainingRelearn.Tables[0].Rows[0]["APR_REMARK"].ToString();

                trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "block");

                lblTRName.Text = dsTrainingRelearn.Tables[0].Rows[0]["TR_NAME"].ToString();
                lblTRCode.Text = dsTrainingRelearn.Tables[0].Rows[0]["TR_CODE"].ToString();
                lblReqDate.Text = dsTrainingRelearn.Tables[0].Rows[0]["m_date"].ToString();
                hdnReqDate.Value = dsTrainingRelearn.Tables[0].Rows[0]["m_date"].ToString();
                // A stored approval date is reformatted as day-month name-year, and its row is
                // shown. An empty date keeps the row hidden.
                if (dsTrainingRelearn.Tables[0].Rows[0]["APR_DATE"].ToString() != "")
                {
                    lblApprovedDate.Text = DateTime.Parse(dsTrainingRelearn.Tables[0].Rows[0]["APR_DATE"].ToString()).ToString("dd-MMM-yyyy");
                    trAprDate.Style.Add(HtmlTextWriterStyle.Display, "block");
                }
                else
                {
                    lblApprovedDate.Text = dsTrainingRelearn.Tables[0].Rows[0]["APR_DATE"].ToString();
                    trAprDate.Style.Add(HtmlTextWriterStyle.Display, "none");
                }

                lblTopicName.Text = dsTrainingRelearn.Tables[0].Rows[0]["TRTopic"].ToString();
                lblSubTopicName.Text = dsTrainingRelearn.Tables[0].Rows[0]["SubTrTopic"].ToString();

                hdnEmpCode.Value = dsTrainingRelearn.Tables[0].Rows[0]["emp_code"].ToString();



                trAprRemark.Style.Add(HtmlTextWriterStyle.Display, "block");

                // A status of "A" greys out and disables both Save and Cancel, so an approved
                // request cannot be resaved.
                if (String.Equals(dsTrainingRelearn.Tables[0].Rows[0]["STATUS"].ToString(), "A"))
                {
                    btnCancel.ForeColor = System.Drawing.Color.Gray;
                    btnCancel.Enabled = false;


                    btnSave.ForeColor = System.Drawing.Color.Gray;
                    btnSave.BackColor = System.Drawing.Color.White;
                    btnSave.Enabled = false;
                    trAprDate.Style.Add(HtmlTextWriterStyle.Display, "block");
                }

                // A second lock applies to UserType "1" when the stored status reads "Approved".
                if (Session["UserType"] == "1" && dsTrainingRelearn.Tables[0].Rows[0]["STATUS"].ToString() == "Approved")
                {
                    btnCancel.ForeColor = System.Drawing.Color.Gray;
                    btnCancel.Enabled = false;


                    btnSave.ForeColor = System.Drawing.Color.Gray;
                    btnSave.BackColor = System.Drawing.Color.White;
                    btnSave.Enabled = false;
                }


            }

        }


    }


    /// <summary>
    /// sets the approver empcode based on the training relearning
    /// empcode.
    /// </summary>
    private void GetApproverEmpCode()
    {
        // Needs hdnTRR_ID to be numeric and reads hdnEmpCode, which
        // GetTrainingRelearnDetailsByTR_ID sets. When no stored approver row is found, it falls
        // back to the same GetRmYardStick lookup used in Page_Load.
        DataTable dtApproverEmpCode = new DataTable();
        TrainingData objTrainingData = new TrainingData();
        objTrainingData.TRR_ID = Int32.Parse(hdnTRR_ID.Value);
        objTrainingData.empcode = hdnEmpCode.Value;
        objTrainingData.GetApproverEmpCode(dtApproverEmpCode);
        if (dtApproverEmpCode.Rows.Count > 0)
        {
            hdnAprEmpcode.Value = dtApproverEmpCode.Rows[0]["APR_EMP_CODE"].ToString();
        }
        else
        {
            hdnAprEmpcode.Value = Common.GetRmYardStick(ViewState["empcode"].ToString(), "EffTra"); ;
        }

    }

}
