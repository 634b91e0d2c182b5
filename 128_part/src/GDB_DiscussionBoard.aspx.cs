/*
 * Serves a discussion board page in two views: a filterable list of topics, and one topic's posts
 * with nested replies, plus a modal popup for adding posts and replies. The decoded "clfrm" query
 * value, kept in hdnCallFrom as "hr" or "emp", chooses which statuses the filter offers, whose
 * topics are listed and which moderation buttons each row shows. Each row's button carries that
 * row's DBId in its ValidationGroup, and the click handlers read it back from there. The
 * objDiscussGroup field must be assigned before each Repeater DataBind, because the ItemDataBound
 * handlers call it for post and reply counts and for each post's replies.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using BrasaRo;
using System.Security.Cryptography;
using SpineCommon;
using System.Web.UI;
using System.Web.SessionState;

public partial class GDB_DiscussionBoard : System.Web.UI.Page, IRequiresSessionState
{
    #region Functions to Set Master Page and Default Profile

    // This function is called at the begining of Page Load, even before 
    // function "Page_Int" in the MasterPage is called. It is used to set the
    // theme. To work well the Master Page and Content pages should have 
    // EnableTheming="true"
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        {
            // Whatever theme name General.LoadTheme returns is applied here, because a page's
            // Theme can only be set during PreInit.
            this.Page.Theme = General.LoadTheme();
        }
    }

    #endregion

    /// <summary>
    /// Folder name passed to General for topic images, both for the file-exists check and for
    /// building the image URL.
    /// </summary>
    string Discussion_DocPath = "GDB";
    /// <summary>
    /// Folder name for employee photos. Repeater2_ItemDataBound passes the same literal
    /// "EmpPhotoes" directly instead of this field.
    /// </summary>
    string Discussion_imgPath = "EmpPhotoes";

    /// <summary>
    /// Shared by the fill methods and the ItemDataBound handlers. A new page instance is built for
    /// each request, so this is null until a method assigns it. It must be assigned before any
    /// Repeater DataBind whose ItemDataBound handler uses it.
    /// </summary>
    BrasaRo.DiscussGroup objDiscussGroup = null;
    protected void Page_Load(object sender, System.EventArgs e)
    {

        try
        {
            // The message labels are cleared on every request, postbacks included, so a message
            // appears only on the response that set it.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            lblErrMsgPost.Text = string.Empty;
            if (IsPostBack == false)
            {
                // A result of 0 stops the first load here, before the employee and role checks and
                // before any list is filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("1,3");


                // Without "clfrm" the mode is unknown, so an error is shown instead of filling the
                // page.
                if (Convert.ToString(Request.QueryString["clfrm"] ?? "") != "")
                {
                    // The decoded mode has to be stored before the calls below, because SetHeader,
                    // FilldrpStatus and FillDiscussTopicList each branch on hdnCallFrom.
                    // FillDiscussTopicList also needs the dropdown items that FilldrpStatus adds,
                    // since it reads the selected status.
                    hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["clfrm"] ?? ""));
                    SetHeader();
                    FilldrpStatus();
                    FillDiscussTopicList();
                    ShowHideControls(drpTopicStatus.SelectedValue);
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError(this, "* Invalid Page request", "Error");
                }

                // This runs after SetHeader, so the menu title returned here replaces any header
                // text set there.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), string.Empty);
            }
        }

        catch (Exception ex)
        {

            // The exception is kept in a global so the error page can read it. Passing false to
            // Redirect lets the current request finish instead of ending it at once.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    private void SetHeader()
    {
        // Any mode other than "hr" or "emp" leaves the header unchanged.
        if (hdnCallFrom.Value == "hr")
        {
            lblHeader.Text = "Discussion Board - HR";
        }
        else if (hdnCallFrom.Value == "emp")
        {
            lblHeader.Text = "Discussion Board";
        }

    }

    /// <summary>
    /// Status "2" (Close) and "3" (Hidden) hide the page-level Add Post button. Any other value
    /// shows it, including "0" (All) and an empty value.
    /// </summary>
    private void ShowHideControls(string status)
    {
        if (status == "2" || status == "3")
        {
            btnAddPost.Visible = false;
        }
        else
        {
            btnAddPost.Visible = true;
        }
    }
    private void FilldrpStatus()
    {
        try
        {
            // HR gets an extra "All" (0) item and the "Hidden" (3) status. Employees can filter
            // only Open (1) and Close (2). The first item added becomes the default selection, so
            // HR starts on All and employees on Open.
            if (hdnCallFrom.Value == "hr")
            {
                drpTopicStatus.Items.Add(new ListItem("All", "0"));
                drpTopicStatus.Items.Add(new ListItem("Open", "1"));
                drpTopicStatus.Items.Add(new ListItem("Close", "2"));
                drpTopicStatus.Items.Add(new ListItem("Hidden", "3"));
            }
            else if (hdnCallFrom.Value == "emp")
            {
                drpTopicStatus.Items.Add(new ListItem("Open", "1"));
                drpTopicStatus.Items.Add(new ListItem("Close", "2"));
            }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region Fill Discussion Topic Rpeater
    private void FillDiscussTopicList()
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();
            // Val turns the selected value into a number. A blank or non-numeric value gives 0,
            // the same value as "All". For example, "2" becomes byte 2.
            Byte status = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(drpTopicStatus.SelectedValue));
            if (hdnCallFrom.Value == "hr")
            {
                // In HR mode 0 is passed as the employee argument. In employee mode the current
                // employee's code is passed. The call sets up SqlDataSource1, which Repeater1
                // binds to next.
                objDiscussGroup.GetDiscussTopicMastList(ref SqlDataSource1, status, string.Empty, 0);
            }
            else if (hdnCallFrom.Value == "emp")
            {
                objDiscussGroup.GetDiscussTopicMastList(ref SqlDataSource1, status, string.Empty, General.GetCurrentEmp());
            }
            
                // The data source is bound even if neither mode matched. That bind raises
                // Repeater1_ItemDataBound, which uses the objDiscussGroup assigned above.
                Repeater1.DataBind();

                if (Repeater1.Items.Count == 0)
                {
                    Message.ShowInfo(this, "No details available", "Info");

                }
         }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    #endregion


    #region Repeater1- for Discussion Topic Repeater


    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator items hold none of the controls looked up below, so only
        // data rows are handled.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HiddenField hdnDTId = (HiddenField)e.Item.FindControl("hdnRptrDTId");
            HtmlControl divDiscussTopic = (HtmlControl)e.Item.FindControl("divDiscussTopic");

            Image img = (Image)e.Item.FindControl("imgTopicImage");
            // ImageUrl arrives holding the bound image file name. The src attribute is set only
            // when that file exists under the topic folder. Otherwise the bound value stays as it
            // is.
            if (Convert.ToString(img.ImageUrl ?? "") != "")
            {

                string imageFile = TopicImagePath(img.ImageUrl);
                if (General.CheckFileExists(imageFile) == true)
                {
                    img.Attributes.Add("src", General.GetImagePath(Discussion_DocPath, img.ImageUrl, "../"));
                }
            }


            Button btnAddPost = (Button)e.Item.FindControl("btnAddPost");
            // The row's Add Post button and its whole topic div both call viewPost with the topic
            // id. Both are wired this way in the bind below.
            btnAddPost.Attributes.Add("onclick", "viewPost('" + hdnDTId.Value + "')");

            Label lblTopicStartDate = (Label)e.Item.FindControl("lblTopicStartDate");
            Label lblTopicCloseDate = (Label)e.Item.FindControl("lblTopicCloseDate");

            lblTopicStartDate.Text = " Start Date " + SpineCommon.GlobalFunctions.FormatDate(lblTopicStartDate.Text, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(lblTopicStartDate.Text, 106);

            if (lblTopicCloseDate.Text.Trim() != "")
            { lblTopicCloseDate.Text = " Close Date " + SpineCommon.GlobalFunctions.FormatDate(lblTopicCloseDate.Text, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(lblTopicCloseDate.Text, 106); }

            Label lblTopicStatus = (Label)e.Item.FindControl("lblTopicStatus");
            // The status label arrives holding the numeric status. Add Post is shown only for "1"
            // (Open). The code is then replaced with its text, for example "2" becomes " Status:
            // Close".
            if (lblTopicStatus.Text == "1")
            {
                btnAddPost.Visible = true;
            }
            else
            {
                btnAddPost.Visible = false;
            }
            lblTopicStatus.Text = " Status: " + getStatus(lblTopicStatus.Text);


            if ((divDiscussTopic != null) && (hdnDTId != null))
            {
                divDiscussTopic.Attributes.Add("onclick", "viewPost('" + hdnDTId.Value + "')");
            }

            Label lblTotalPost = (Label)e.Item.FindControl("lblTotalPost");
            // Each row makes its own count calls through the field assigned in
            // FillDiscussTopicList, so a list of n topics makes 2n extra calls.
            lblTotalPost.Text = Convert.ToString(objDiscussGroup.GetPostCount(Convert.ToInt32(hdnDTId.Value)));

            Label lblTotalReply = (Label)e.Item.FindControl("lblTotalReply");
            lblTotalReply.Text = Convert.ToString(objDiscussGroup.GetReplyCount(Convert.ToInt32(hdnDTId.Value)));

        }


    }

    protected void btnRptrViewPost_Click(object sender, EventArgs e)
    {
        try
        {

            // hdnDTId holds the chosen topic id. Val returns 0 for a blank or non-numeric value,
            // so in that case nothing happens and the list view stays.
            if (Microsoft.VisualBasic.Conversion.Val(hdnDTId.Value ?? "") != 0)
            {


                objDiscussGroup = new BrasaRo.DiscussGroup();
                objDiscussGroup.DTId = Convert.ToInt32(hdnDTId.Value);
                objDiscussGroup.FillDiscussTopicMastDetails();


                lblTopicTitle.Text = objDiscussGroup.TopicTitle;
                // The topic status is stored before FillTopicDiscussion runs, because the post and
                // reply binders read hdnTopicStatus to decide whether reply, abuse and remove
                // buttons may appear.
                hdnTopicStatus.Value = Convert.ToString(objDiscussGroup.TopicStatus);

                lblTopicStatus.Text = "Status : " + getStatus(hdnTopicStatus.Value);
                ShowHideControls(hdnTopicStatus.Value);
                lblTopicStartDate.Text = " Start Date " + SpineCommon.GlobalFunctions.FormatDate(objDiscussGroup.TopicStartDate, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(objDiscussGroup.TopicStartDate), 106);

                if (Convert.ToString(objDiscussGroup.TopicCloseDate) != "")
                {
                    lblTopicCloseDate.Text = " Close Date " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objDiscussGroup.TopicCloseDate), 133) + " " + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(objDiscussGroup.TopicCloseDate), 106);
                }
                else
                {
                    lblTopicCloseDate.Text = "";
                }
                lblTopicDesc.Text = objDiscussGroup.TopicDesc;

                // When the image file is missing, src is left unset. A blank image name clears the
                // ImageUrl instead.
                if (objDiscussGroup.TopicImage.Trim() != "")
                {
                    string imageFile = TopicImagePath(objDiscussGroup.TopicImage.Trim());
                    if (General.CheckFileExists(imageFile) == true)
                    {
                        imgTopic.Attributes.Add("src", General.GetImagePath(Discussion_DocPath, objDiscussGroup.TopicImage.Trim(), "../"));
                    }
                }
                else
                {
                    imgTopic.ImageUrl = "";
                }

                lblTotalPost.Text = Convert.ToString(objDiscussGroup.GetPostCount(Convert.ToInt32(hdnDTId.Value)));
                lblTotalReply.Text = Convert.ToString(objDiscussGroup.GetReplyCount(Convert.ToInt32(hdnDTId.Value)));

                FillTopicDiscussion();
                // Binding the posts comes first, then the expand-all box is checked and the detail
                // view is shown.
                chkExpand_CollapseAll.Checked = true;
                MultiView1.ActiveViewIndex = 1;

            }

        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    #endregion


    #region Repeater2_ Post Details

    private void FillTopicDiscussion()
    {

        try
        {
            // A new object is assigned before DataBind, because Repeater2_ItemDataBound calls
            // PostWiseReplyList on this field for every post row.
            objDiscussGroup = new BrasaRo.DiscussGroup();
            DataTable dtTopicWiseView = objDiscussGroup.TopicWiseDiscussionList(Convert.ToInt32(hdnDTId.Value));
            Repeater2.DataSource = dtTopicWiseView;
            Repeater2.DataBind();

            // With no posts the expand/collapse checkbox is hidden, since there is nothing to
            // expand.
            if (Repeater2.Items.Count == 0)
            {
                Message.ShowInfo(this, "No Post found", "Info");
                chkExpand_CollapseAll.Visible = false;
            }
            else
            {
                chkExpand_CollapseAll.Visible = true;
            }

        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }
    protected void btnback_Click(object sender, EventArgs e)
    {

        MultiView1.ActiveViewIndex = 0;

    }

    protected void btnAddPost_Click(object sender, EventArgs e)
    {
        try
        {
            // DBId 0 marks a new entry. The lblPostReply text set here is what
            // btnSaveSubject_Click later compares to choose "post" or "reply".
            hdnDBId.Value = "0";
            lblPostReply.Text = "Add Post";
            lblDesc.Text = "Description *";
            // The post time is shown in the popup as text. Save parses this same label back with
            // Convert.ToDateTime, so the date and time formats must stay parseable.
            lblPostDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(System.DateTime.Now), 106);
            lblPostSubject.Visible = true;
            // The visible subject box is what tells InputValidation to require a subject.
            txtPostSubject.Visible = true;
            txtPostSubject.Text = "";
            txtDescription.Content = "";
            ModalPopupExtender1.Show();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }

    protected void btnReplyToPost_Click(object sender, EventArgs e)
    {
        try
        {
            hdnDBId.Value = "0";
            lblPostReply.Text = "Reply";
            lblDesc.Text = "Reply *";
            lblPostDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(System.DateTime.Now), 106);
            lblPostSubject.Visible = false;
            txtPostSubject.Visible = false;
            txtPostSubject.Text = "";
            txtDescription.Content = "";
            // The sender's ValidationGroup holds the parent post's DBId, set in
            // Repeater2_ItemDataBound. It becomes the HeadDBId of the new reply on save.
            hdnHeadDBId.Value = ((Button)sender).ValidationGroup;
            ModalPopupExtender1.Show();

        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    #endregion
    protected void btnSaveSubject_Click(object sender, EventArgs e)
    {

        try
        {
            // When validation fails, the popup is shown again so the entered text can be
            // corrected. InputValidation has already shown the error.
            if (InputValidation() == true)
            {
                bool bEntrySave;

                bEntrySave = false;

                objDiscussGroup = new BrasaRo.DiscussGroup();
                objDiscussGroup.DBId = Convert.ToInt32(hdnDBId.Value);
                objDiscussGroup.DTId = Convert.ToInt32(hdnDTId.Value);
                objDiscussGroup.Emp_Code = General.GetCurrentEmp();
                objDiscussGroup.PostDesc = txtDescription.Content.Trim();

                // This parses the time text shown when the popup opened. If the text cannot be
                // parsed, the exception goes to the catch below and the user is sent to the error
                // page.
                objDiscussGroup.PostDate = Convert.ToDateTime(lblPostDate.Text);
                // New posts and replies are saved with both flags at 0, meaning not removed and
                // not reported as abusive.
                objDiscussGroup.IsVisible = 0;
                objDiscussGroup.IsAbused = 0;

                // The popup title decides the kind of entry. "Add Post" saves a subject with
                // HeadDBId 0. Anything else saves a reply with no subject, linked to the post in
                // hdnHeadDBId.
                if (lblPostReply.Text == "Add Post")
                {
                    objDiscussGroup.PostSub = txtPostSubject.Text.Trim();
                    objDiscussGroup.HeadDBId = 0;
                    bEntrySave = objDiscussGroup.SaveDiscussionBoardList("post");
                }
                else
                {
                    objDiscussGroup.PostSub = "";
                    objDiscussGroup.HeadDBId = Convert.ToInt32(hdnHeadDBId.Value);
                    bEntrySave = objDiscussGroup.SaveDiscussionBoardList("reply");
                }


                if (bEntrySave == true)
                {

                    FillDiscussTopicList();
                    FillTopicDiscussion();
                    lblTotalPost.Text = Convert.ToString(objDiscussGroup.GetPostCount(Convert.ToInt32(hdnDTId.Value)));
                    lblTotalReply.Text = Convert.ToString(objDiscussGroup.GetReplyCount(Convert.ToInt32(hdnDTId.Value)));

                    ModalPopupExtender1.Hide();

                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
            else
            {
                ModalPopupExtender1.Show();
            }

        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }

    private bool InputValidation()
    {
        bool isValid = true;
        // Checks run in order and stop at the first failure, so only one error shows. The subject
        // is checked only while its box is visible, which means only in Add Post mode.
        if (txtPostSubject.Visible == true)
        {
            if (txtPostSubject.Text.Trim() == "")
            {
                Message.ShowError(this, "* Post Subject can not be blank.", "Error");
                isValid = false;
                return isValid;
            }
        }
        if (txtDescription.Content.Trim() == "")
        {
            // The field name comes from the label with "*" removed. For example, "Reply *" gives
            // "Reply  can not be blank."
            Message.ShowError(this, lblDesc.Text.Replace("*", "") + " can not be blank.", "Error");
            isValid = false;
            return isValid;
        }
        // The length check uses the untrimmed content, so 2001 characters fail even if some are
        // whitespace.
        if (txtDescription.Content.Length > 2000)
        {
            Message.ShowError(this, lblDesc.Text.Replace("*", "") + " can not be more than 2000 characters.", "Error");
            isValid = false;
            return isValid;
        }
        return isValid;
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
        // The posts are rebound after the popup closes.
        FillTopicDiscussion();
    }




    protected void Repeater2_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {

            HtmlAnchor myAnchor = (HtmlAnchor)e.Item.FindControl("accordion_id");
            HtmlControl divAccordion = (HtmlControl)e.Item.FindControl("divAccordion");
            // Both the anchor's href and the section's ID get the same item-index suffix, so row 3
            // gets "#accordion_id3" and "accordion_id3" and the anchor points at its own section.
            myAnchor.HRef = "#accordion_id" + e.Item.ItemIndex;
            divAccordion.ID = "accordion_id" + e.Item.ItemIndex;

            HiddenField hdnDBId_R = (HiddenField)e.Item.FindControl("hdnDBId_R");

            Button btnReplyToPost = (Button)e.Item.FindControl("btnReplyToPost");
            // Each action button stores the post's DBId in ValidationGroup so that its click
            // handler can read it from the sender. Every moderation button starts hidden, and the
            // rules below decide which ones to show.
            btnReplyToPost.ValidationGroup = hdnDBId_R.Value;

            Button btnMarkAbuse = (Button)e.Item.FindControl("btnMarkAbuse");
            btnMarkAbuse.ValidationGroup = hdnDBId_R.Value;
            btnMarkAbuse.Visible = false;

            Button btnRemove = (Button)e.Item.FindControl("btnRemove");
            btnRemove.ValidationGroup = hdnDBId_R.Value;
            btnRemove.Visible = false;


            Label lblPostEmp_Code = (Label)e.Item.FindControl("lblPostEmp_Code");


            // Replies are fetched for every post, even for posts hidden below, and the reply count
            // shown uses that result.
            DataTable dtReply = objDiscussGroup.PostWiseReplyList(Convert.ToInt32(hdnDBId_R.Value));

            Label lblReplyCount = (Label)e.Item.FindControl("lblReplyCount");
            lblReplyCount.Text = Convert.ToString(dtReply.Rows.Count);


            // The text of these two buttons arrives holding the post's removed and abusive flags.
            // Only "1" counts as set, and in HR mode the text is then replaced by the button
            // caption.
            Button btnPostIsVisible = (Button)e.Item.FindControl("btnPostIsVisible");
            btnPostIsVisible.ValidationGroup = hdnDBId_R.Value;
            btnPostIsVisible.Visible = false;

            Button btnPostIsAbused = (Button)e.Item.FindControl("btnIsAbused");
            btnPostIsAbused.ValidationGroup = hdnDBId_R.Value;
            btnPostIsAbused.Visible = false;



            // HR sees either Remove or Restore Removed for each post, depending on the removed
            // flag. Restore Abusive appears only when the abusive flag is set.
            if (hdnCallFrom.Value == "hr")
            {
                if (btnPostIsVisible.Text == "1")
                {
                    btnPostIsVisible.Visible = true;
                    btnPostIsVisible.Text = "Restore Removed";
                }
                else
                {
                    btnRemove.Visible = true;
                }

                if (btnPostIsAbused.Text == "1")
                {
                    btnPostIsAbused.Visible = true;
                    btnPostIsAbused.Text = "Restore Abusive";
                }
            }
            else if (hdnCallFrom.Value == "emp")
            {
                // Employees can report others' posts as abusive but not their own.
                if (lblPostEmp_Code.Text != Convert.ToString(General.GetCurrentEmp()))
                {
                    btnMarkAbuse.Visible = true;
                }

            }

            // For a topic that is not Open, reply, report and remove are hidden. The HR restore
            // buttons shown above stay visible.
            if (hdnTopicStatus.Value != "1")
            {
                btnReplyToPost.Visible = false;
                btnMarkAbuse.Visible = false;
                btnRemove.Visible = false;
            }

            Image imgPostEmpPhoto = (Image)e.Item.FindControl("imgPostEmpPhoto");
            Label lblEmpName = (Label)e.Item.FindControl("lblEmpName");
            Label lblPostDate = (Label)e.Item.FindControl("lblPostDate");
            Literal lblPostSubject = (Literal)e.Item.FindControl("lblPostSubject");
            Literal lblPostDesc = (Literal)e.Item.FindControl("lblPostDesc");


            // Employees see a flagged post only as a placeholder: a default photo, blank fields
            // and a notice that depends on which flags are set. The cleared href stops the section
            // from expanding, and replies are not bound, so they stay hidden too.
            if (hdnCallFrom.Value == "emp" && (btnPostIsVisible.Text == "1" || btnPostIsAbused.Text == "1"))
            {
                imgPostEmpPhoto.ImageUrl = General.GetImagePath("EmpPhotoes", "EmpPhoto.jpg", "~/");
                lblEmpName.Text = "";
                lblPostDate.Text = "";
                lblPostSubject.Text = "";
                lblPostDesc.Text = "";
                btnReplyToPost.Visible = false;
                btnMarkAbuse.Visible = false;

                if (btnPostIsVisible.Text == "1" && btnPostIsAbused.Text == "1")
                {
                    myAnchor.HRef = "";
                    lblPostDesc.Text = "Message(s) reported abusive and deleted by HR not displayed on this page.";
                }
                else if (btnPostIsVisible.Text == "1")
                {
                    myAnchor.HRef = "";
                    lblPostDesc.Text = "Message(s) deleted by HR not displayed on this page.";
                }
                else if (btnPostIsAbused.Text == "1")
                {
                    myAnchor.HRef = "";
                    lblPostDesc.Text = "Message(s) reported abusive not displayed on this page.";
                }
            }
            else
            {
                // Rows that are not masked get the photo URL, author and formatted date. The reply
                // repeater is bound here, which raises RepeaterReply_ItemDataBound for each reply.
                imgPostEmpPhoto.ImageUrl = General.GetImagePath("EmpPhotoes", imgPostEmpPhoto.ImageUrl, "~/");
                lblEmpName.Text = "Posted By " + lblEmpName.Text;
                lblPostDate.Text = " on " + SpineCommon.GlobalFunctions.FormatDate(lblPostDate.Text, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(lblPostDate.Text, 106);

                Repeater RepeaterReply = (Repeater)e.Item.FindControl("RepeaterReply");
                RepeaterReply.DataSource = dtReply;
                RepeaterReply.DataBind();
            }

        }


    }
    protected void RepeaterReply_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HiddenField hdnReplyDBId_R = (HiddenField)e.Item.FindControl("hdnReplyDBId_R");

            Button btnMarkReplyAbuse = (Button)e.Item.FindControl("btnMarkReplyAbuse");
            // Reply buttons carry the reply's DBId the same way post buttons do. The text of
            // btnIsAbused and btnReplyIsVisible arrives holding the reply's flags.
            btnMarkReplyAbuse.ValidationGroup = hdnReplyDBId_R.Value;
            btnMarkReplyAbuse.Visible = false;

            Button btnRemove = (Button)e.Item.FindControl("btnRemove");
            btnRemove.ValidationGroup = hdnReplyDBId_R.Value;
            btnRemove.Visible = false;


            Button btnReplyIsVisible = (Button)e.Item.FindControl("btnReplyIsVisible");
            btnReplyIsVisible.ValidationGroup = hdnReplyDBId_R.Value;
            btnReplyIsVisible.Visible = false;

            Button btnReplyIsAbused = (Button)e.Item.FindControl("btnIsAbused");
            btnReplyIsAbused.ValidationGroup = hdnReplyDBId_R.Value;
            btnReplyIsAbused.Visible = false;


            // Employees get the report button only for unflagged replies in an Open topic. HR gets
            // Remove or Restore Removed depending on the removed flag, and Restore Abusive when
            // the abusive flag is set.
            if ((hdnCallFrom.Value == "emp" && btnReplyIsAbused.Text == "0") && (hdnTopicStatus.Value == "1"))
            {
                btnMarkReplyAbuse.Visible = true;
            }
            else if (hdnCallFrom.Value == "hr")
            {
                if (btnReplyIsVisible.Text == "1")
                {
                    btnReplyIsVisible.Visible = true;
                    btnReplyIsVisible.Text = "Restore Removed";
                }
                else
                {
                    btnRemove.Visible = true;
                }

                if (btnReplyIsAbused.Text == "1")
                {
                    btnReplyIsAbused.Visible = true;
                    btnReplyIsAbused.Text = "Restore Abusive";
                }
            }



            Label lblReplyEmp_Code = (Label)e.Item.FindControl("lblReplyEmp_Code");

            // The report button is hidden for the current employee's own replies, whatever the
            // branch above decided.
            if (lblReplyEmp_Code.Text == (Convert.ToString(General.GetCurrentEmp())))
            { btnMarkReplyAbuse.Visible = false; }

            Image imgReplyEmpPhoto = (Image)e.Item.FindControl("imgReplyEmpPhoto");
            Label lblEmpName = (Label)e.Item.FindControl("lblEmpName");
            Label lblPostDate = (Label)e.Item.FindControl("lblPostDate");
            Literal lblReplyDesc = (Literal)e.Item.FindControl("lblReplyDesc");

            // Employees see a flagged reply as a placeholder with a default photo and a notice
            // chosen by its flags, the same as posts.
            if (hdnCallFrom.Value == "emp" && (btnReplyIsVisible.Text == "1" || btnReplyIsAbused.Text == "1"))
            {
                imgReplyEmpPhoto.ImageUrl = General.GetImagePath("EmpPhotoes", "EmpPhoto.jpg", "~/");
                lblEmpName.Text = "";
                lblPostDate.Text = "";
                lblPostSubject.Text = "";
                lblReplyDesc.Text = "";
                btnMarkReplyAbuse.Visible = false;
                btnRemove.Visible = false;

                if (btnReplyIsVisible.Text == "1" && btnReplyIsAbused.Text == "1")
                {
                    lblReplyDesc.Text = "Message(s) reported abusive and deleted by HR not displayed on this page.";
                }
                else if (btnReplyIsVisible.Text == "1")
                {
                    lblReplyDesc.Text = "Message(s) deleted by HR not displayed on this page.";
                }
                else if (btnReplyIsAbused.Text == "1")
                {
                    lblReplyDesc.Text = "Message(s) reported abusive not displayed on this page.";
                }
            }
            else
            {
                imgReplyEmpPhoto.ImageUrl = General.GetImagePath(Discussion_imgPath, imgReplyEmpPhoto.ImageUrl, "~/");
                lblEmpName.Text = "Replied By " + lblEmpName.Text;
                lblPostDate.Text = " on  " + SpineCommon.GlobalFunctions.FormatDate(lblPostDate.Text, 133) + " " + SpineCommon.GlobalFunctions.FormatTime(lblPostDate.Text, 106);
            }
        }
    }

    /// <summary>
    /// Changing the filter rebinds the topic list and re-applies the Add Post visibility rule for
    /// the new status.
    /// </summary>
    protected void drpTopicStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillDiscussTopicList();
        ShowHideControls(drpTopicStatus.SelectedValue);
    }
    #region Remove/Restore/Abusive/Restore Abuse Indivisual Post/(or)Reply
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();
            // The sender's ValidationGroup holds the DBId of the post or reply.
            string DBId = ((Button)(sender)).ValidationGroup;
            // Value 1 with flag "V" sets the removed flag. The restore handler sends 0 with "V",
            // and the abuse handlers send 1 or 0 with "A". The posts are then rebound so that
            // buttons and placeholders reflect the new flags.
            objDiscussGroup.UpdateStatusDiscussionBoard(1, "V", DBId);
            FillTopicDiscussion();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnRestoreRemove_Click(object sender, EventArgs e)
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();
            string DBId = ((Button)(sender)).ValidationGroup;
            objDiscussGroup.UpdateStatusDiscussionBoard(0, "V", DBId);
            FillTopicDiscussion();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnMarkAbuse_Click(object sender, EventArgs e)
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();
            string DBId = ((Button)(sender)).ValidationGroup;
            objDiscussGroup.UpdateStatusDiscussionBoard(1, "A", DBId);
            FillTopicDiscussion();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnRestoreAbuse_Click(object sender, EventArgs e)
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();
            string DBId = ((Button)(sender)).ValidationGroup;
            objDiscussGroup.UpdateStatusDiscussionBoard(0, "A", DBId);
            FillTopicDiscussion();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Remove/Restore/Mark Abusive/Restore Abusive All Post/Reply
    /// </summary>
    /// <param name="value"></param>
    /// <param name="Flag"></param>
    private void SetVisibleAbuseFlag(int value, string Flag)
    {
        try
        {
            // Applies the same value and flag to every checked post and every checked reply under
            // it, making one update call per checked row.
            objDiscussGroup = new BrasaRo.DiscussGroup();
            CheckBox chkSelectPost = null;
            CheckBox chkSelectReply = null;
            HiddenField hdnDBId_R = null;
            HiddenField hdnReplyDBId_R = null;
            int iCheck = 0;

            for (int i = 0; i < Repeater2.Items.Count; i++)
            {
                chkSelectPost = (CheckBox)Repeater2.Items[i].FindControl("chkSelectPost");
                hdnDBId_R = (HiddenField)Repeater2.Items[i].FindControl("hdnDBId_R");
                // Rows whose template has no checkbox are skipped. Each post's replies are still
                // scanned whether the post itself is checked or not.
                if (chkSelectPost != null)
                {
                    if (chkSelectPost.Checked == true)
                    {
                        objDiscussGroup.UpdateStatusDiscussionBoard(value, Flag, hdnDBId_R.Value);
                        iCheck = iCheck + 1;
                    }
                }

                Repeater RepeaterReply = (Repeater)Repeater2.Items[i].FindControl("RepeaterReply");

                for (int j = 0; j < RepeaterReply.Items.Count; j++)
                {
                    chkSelectReply = (CheckBox)RepeaterReply.Items[j].FindControl("chkSelectReply");
                    hdnReplyDBId_R = (HiddenField)RepeaterReply.Items[j].FindControl("hdnReplyDBId_R");
                    if (chkSelectReply != null)
                    {
                        if (chkSelectReply.Checked == true)
                        {
                            objDiscussGroup.UpdateStatusDiscussionBoard(value, Flag, hdnReplyDBId_R.Value);
                            iCheck = iCheck + 1;
                        }
                    }
                }

            }

            // iCheck counts the updates sent. When it is 0, nothing was checked and a prompt is
            // shown instead.
            if (iCheck == 0)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private string getStatus(string value)
    {
        string retValue = "";
        // Maps the numeric status to its text. Any other value, such as "0", returns an empty
        // string.
        if (value == "1")
        {
            retValue = "Open";
        }
        else if (value == "2")
        {
            retValue = "Close";

        }
        else if (value == "3")
        {
            retValue = "Hidden";
        }
        return retValue;
    }

    private string getEmpPhotoFullPath(string imgName)
    {
        String ImageFile = "";
        // A blank name leaves the path empty. Whenever the file check fails, the path of the
        // default EmpPhoto.jpg in the same folder is returned.
        if (imgName.Trim() != "")
        {
            ImageFile = General.GetUserDataPath(Discussion_imgPath, imgName.Trim());
        }


        if (General.CheckFileExists(ImageFile) == false)
        {
            ImageFile = General.GetUserDataPath(Discussion_imgPath, "EmpPhoto.jpg");
        }
        return ImageFile;
    }
    private string TopicImagePath(string imgName)
    {
        string ImageFile = "";
        // A blank name returns an empty string. Otherwise the trimmed name is resolved under the
        // topic folder, without checking whether the file exists.
        if (imgName.Trim() != "")
        {
            ImageFile = General.GetUserDataPath(Discussion_DocPath, imgName.Trim());
        }
        return ImageFile;
    }
}
