/*
 * Code-behind for a web page that maintains a question bank. The user picks a question category
 * and sees its questions in a DataList, where each question has a nested grid of possible answers;
 * the user can add questions, add answers and delete either. Page_Load builds the QuestionBank
 * helper on every request, and only on the first load does it bind the category dropdown, load
 * that category's questions into SqlDataSource3 and store the rating setting in a hidden field
 * that later postbacks read. Each save or delete goes through a helper's Save or Delete method,
 * whose ex property signals failure, and each success refills SqlDataSource3 so the list shows the
 * change. txtLock and txtUnlock switch the page between browsing and editing a question.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using System.Drawing;

using SpineCommon;

public partial class QueBankMast : System.Web.UI.Page
{
    #region SQL Column Position Variable

    private const int gdotImage = 1;
    private const int gOrderNo = 1;
    private const int gAnswer = 2;
    private const int gRating = 3;
    private const int gIsAnsImage = 4;
    private const int gRemoveOmage = 5;
    private const int gAnswerId = 6;
    private const int gQueestionId = 7;
    private const int gIsAnswer = 8;
    #endregion

    /// <summary>
    /// Created in Page_Load on every request, postbacks included, because the event handlers run
    /// after Page_Load and call it without creating their own.
    /// </summary>
    private SpineWorkFlow.QuestionBank objQueBank = null;
    private SpineWorkFlow.QuestionCategory objQueCategory = null;
    private SpineWorkFlow.AnswerMast objAns = null;
    /// <summary>
    /// Reassigned for each DataList item during ItemDataBound, so after binding it refers only to
    /// the last item's answer grid.
    /// </summary>
    private System.Web.UI.WebControls.GridView  objGrid = null;

    // show rating value when interview mails sent
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Created before the try block and outside the IsPostBack check so that every postback
        // handler finds an instance.
        objQueBank = new SpineWorkFlow.QuestionBank(Convert.ToString(Session["Provider"]));
       try
        {
            // Messages are cleared on every request so that text from an earlier postback does not
            // linger.
            lblMsg.Text = "";
            lblErr.Text = "";
            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");

                // A missing "mnusr" query value is replaced by an empty string before the title
                // lookup.
                Label1.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
                EmptyFill();

                // show rating value when interview mails sent
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetRecrSett();
                // The setting is copied into a hidden field because objUserSetUp exists only on
                // the first load, while later postbacks and binding handlers compare this value
                // with "Y". A null setting becomes "".
                this.hdnShowratingInterviewQAS.Value = Convert.ToString(objUserSetUp.ShowratingInterviewQAS ?? "");
                if (this.hdnShowratingInterviewQAS.Value == "Y")
                {
                    dvNotes.Visible = false;
                }

                // The checkbox is hidden with CSS rather than Visible=false, so it is still
                // rendered and its Checked state still posts back to btnSave_Click.
                chkComp.Attributes.Add("style", "visibility:hidden;");

                objQueCategory = new SpineWorkFlow.QuestionCategory(Convert.ToString(Session["Provider"]));
                objQueCategory.FillQuestionCategory(ref SqlDataSource2, Convert.ToString(Session["Provider"]));
                // The dropdown is bound here so that SelectedValue is available to the question
                // query below.
                drpQueCategory.DataBind();

                txtQuestion.Attributes.Add("onkeyup", "keyPress('" + txtQuestion.ClientID + "')");
                txtLock();
                Panel2.Visible = false;

                // Questions are loaded only when at least one category exists; otherwise
                // Convert.ToInt32 would have no selected value to read.
                if (drpQueCategory.Items.Count > 0)
                {
                    objQueBank.FillQuestionBank(Convert.ToInt32(drpQueCategory.SelectedValue), ref SqlDataSource3, Convert.ToString(Session["Provider"]));
                    // Helper failures come back through the ex property. The exception is stored
                    // in GlobalFunctions.gException before the redirect to the error page.
                    if (objQueBank.ex != null)
                    {
                        GlobalFunctions.gException = objQueBank.ex;
                        Response.Redirect("~/ErrorPage.aspx");
                        return;
                    }
                }

                if (DataList1.Items.Count == 0)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
                else
                {
                    lblMsg.Text = "";
                }
                
            }
        }
        catch (Exception)
        {
            // Any exception during the first load, or during the message reset on a postback, ends
            // in the error page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {

        // This only redirects when an exception has already been stored in
        // GlobalFunctions.gException.
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");

        }
    }

    /// <summary>
    /// Reached from the "Add New" menu item. It resets the form to a new question (ID "0"), enables
    /// the editor and shows Panel2.
    /// </summary>
    protected void btnAddNew_Click()
    {
            EmptyFill();            
            txtUnlock();
            Panel2.Visible = true;
    }

    /// <summary>
    /// Builds a comma-separated list of question IDs from the checked items, with a trailing comma.
    /// For example, checked IDs 12 and 15 give "12,15,"; nothing checked gives "".
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox objChk = null;
        Label objlbl = null;
        string lblID = "";

        for (int i = 0; i < DataList1.Items.Count; i++)
        {
            objChk = (CheckBox)DataList1.Items[i].FindControl("chkItem");
            if (objChk.Checked == true)
            {
                objlbl = (Label)DataList1.Items[i].FindControl("lblQuestionId");
                lblID = lblID + objlbl.Text + ",";
            }
        }
        return lblID ;
    }
    

    /// <summary>
    /// Checks run in order: a blank question, then uniqueness within the selected category. Only if
    /// both pass are the fields copied to objQueBank and saved.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        Byte isCompulsory = 0;

        if (txtQuestion.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Question can not be blank.", "Error");
        }
        else if (objQueBank.CheckIfQuestionUniqueForCategory(Convert.ToInt32(hdnQuestionId.Value), Convert.ToInt32(drpQueCategory.SelectedValue), txtQuestion.Text) == false)
        {
            // SelectedItem is concatenated through ListItem.ToString, which yields the item's
            // text.
            Message.ShowError_UP(this, "Question already exists for Category " + drpQueCategory.SelectedItem + ".", "Error");
        }
        else
        {
            objQueBank.QueCategoryId = Convert.ToInt32(drpQueCategory.SelectedValue);
            // hdnQuestionId is "0" after EmptyFill, so a question started with Add New is saved
            // with ID 0.
            objQueBank.QuestionId = Convert.ToInt32(hdnQuestionId.Value);
            objQueBank.Question = txtQuestion.Text;

            if (chkComp.Checked == true)
            {  isCompulsory  = 1; }
            else
            {  isCompulsory = 0; }

            // The checkbox becomes a byte flag: 1 when checked, 0 otherwise.
            objQueBank.IsCompulsory = isCompulsory;

            objQueBank.SaveQuestionBank();
            // On success the editor is locked and hidden, and the question source is refilled so
            // the new question appears.
            if (objQueBank.ex == null)
            {
                txtLock();
                objQueBank.FillQuestionBank(Convert.ToInt32(drpQueCategory.SelectedValue), ref SqlDataSource3, Convert.ToString(Session["Provider"]));
                Panel2.Visible = false;
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        
    }

    private void EmptyFill()
    {
        // "0" keeps Convert.ToInt32 in btnSave_Click valid and marks the question as new.
        hdnQuestionId.Value = "0";
        txtQuestion.Text = "";
        chkComp.Checked = false;
    }

    /// <summary>
    /// Editing mode. The category dropdown, the question list and the first menu item are disabled
    /// so the category cannot change while a question is being entered.
    /// </summary>
    private void txtUnlock()
    {
        btnSave.Visible = true;
        btnCancel.Visible = true;
        drpQueCategory.Enabled = false;
        DataList1.Enabled = false;
        Menu1.Items[0].Enabled = false;
        txtQuestion.Enabled = true;
        chkComp.Enabled = true;
    }

    /// <summary>
    /// Browsing mode, the reverse of txtUnlock. It is also the state set on the first load.
    /// </summary>
    private void txtLock()
    {
        btnSave.Visible = false;
        btnCancel.Visible = false;
        DataList1.Enabled = true;
        drpQueCategory.Enabled = true;
        Menu1.Items[0].Enabled = true;
        txtQuestion.Enabled = false;
        chkComp.Enabled = false;
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The menu item's value is trimmed before it is compared with "Add New".
        if (e.Item.Value.Trim() == "Add New")
        {
            btnAddNew_Click();
        }

    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET accepts Page.Theme only up to that stage.
        Page.Theme = General.LoadTheme();
    }
      
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        // Clears the question text and checkbox and returns to browsing mode. hdnQuestionId keeps
        // its current value.
        Panel2.Visible = false;
        txtQuestion.Text = "";
        chkComp.Checked = false;
        txtLock();        
    }



    protected void DataList1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        SqlDataSource dsAnswer = null;
        SpineWorkFlow.AnswerMast objAnswer = null;

        // A GridView gives header and footer rows a RowIndex of -1. They have no question to load
        // answers for.
        if (e.Row.RowIndex == -1)
        {
            return;
        }
        else
        {
            //to find particular rows in grid
            if (e.Row.RowIndex > -1)
            {
                objAnswer = new SpineWorkFlow.AnswerMast(Convert.ToString(Session["Provider"]));
                dsAnswer = (SqlDataSource)e.Row.FindControl("SqlDataSource4");
                // The text of the row's second cell is passed as the question ID to fill that
                // row's own SqlDataSource4.
                objAnswer.FillAnswerMast(e.Row.Cells[1].Text, ref dsAnswer, Convert.ToString(Session["Provider"]));
            }
        }
    }


    /// <summary>
    /// Runs once per question item. It loads the item's answers, numbers the item, wires the client
    /// scripts and command buttons, and shows or hides the compulsory image and the rating
    /// controls.
    /// </summary>
    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {

        SqlDataSource dsAnswer = null;
        SpineWorkFlow.AnswerMast objAnswer = null;

        Label lblQueId, lblItmCnt, objlblErr, lblComp, lblScore = null;
        Panel objPanel = null;
        HtmlInputButton btnHtml = null;
        Button btnAdd = null;
        System.Web.UI.WebControls.Image imgComp = null;
        LinkButton lnkRemove = null;
        CheckBox chkIsAns = null;
        TextBox txtRating = null;

        // Header, footer and separator items have an ItemIndex of -1 and are skipped.
        if (e.Item.ItemIndex == -1)
        {
            return;
        }
        else
        {
            //to find particular rows in grid
            if (e.Item.ItemIndex > -1)
            {
                lblMsg.Text = "";
                objAnswer = new SpineWorkFlow.AnswerMast(Convert.ToString(Session["Provider"]));

                dsAnswer = (SqlDataSource)e.Item.FindControl("SqlDataSource4");
                lblQueId = (Label)e.Item.FindControl("lblQueId");
                // The question ID in lblQueId selects which answers fill this item's own
                // SqlDataSource4, so each nested grid lists only its own question's answers.
                objAnswer.FillAnswerMast(lblQueId.Text, ref dsAnswer, Convert.ToString(Session["Provider"]));

                lblItmCnt = (Label)e.Item.FindControl("lblItemCount");
                // Items are numbered from 1: ItemIndex 0 shows "1)".
                lblItmCnt.Text = Convert.ToString(e.Item.ItemIndex + 1) + ")";

                objPanel = (Panel)e.Item.FindControl("objPanel");
                // The add-answer panel is hidden with CSS rather than Visible=false, so it is
                // still rendered and ShowPanel can reveal it in the browser without a postback.
                objPanel.Attributes.Add("style", "visibility:hidden; height:1px;");

                chkIsAns = (CheckBox)e.Item.FindControl("chkIsAns");
                // Hidden with CSS but still rendered, so its Checked value still posts back to the
                // SaveAnswer command.
                chkIsAns.Attributes.Add("style", "visibility:hidden;");

                lblQueId.Visible = false;

                objlblErr = (Label)e.Item.FindControl("lblErr0");
                objlblErr.Text = "";

                btnHtml = (HtmlInputButton)e.Item.FindControl("btnAns");
                // Client IDs are embedded so the scripts target this item's panel and error label,
                // not another item's.
                btnHtml.Attributes.Add("onclick", "return ShowPanel('" + objPanel.ClientID + "','" + objlblErr.ClientID + "');");
                btnHtml.Attributes.Add("onmouseover", "return OnMouseOver('" + btnHtml.ClientID + "');");
                btnHtml.Attributes.Add("onmouseout", "return OnMouseOut('" + btnHtml.ClientID + "');");

                btnHtml = (HtmlInputButton)e.Item.FindControl("btnCancel");
                btnHtml.Attributes.Add("onclick", "return HidePanel('" + objPanel.ClientID + "','" + objlblErr.ClientID + "');");

                objGrid = (GridView)e.Item.FindControl("GridView2");
                // The row handler is attached before the nested grid binds, so each answer row
                // passes through objGrid_RowDataBound.
                objGrid.RowDataBound += new GridViewRowEventHandler(objGrid_RowDataBound);

                btnAdd = (Button)e.Item.FindControl("btnAdd");
                btnAdd.CommandName = "SaveAnswer";
                // The command name and the question ID are what DataList1_ItemCommand switches on
                // and reads.
                btnAdd.CommandArgument = lblQueId.Text;

                lnkRemove = (LinkButton)e.Item.FindControl("lnkRemove");
                lnkRemove.CommandName = "DeleteQuestion";
                lnkRemove.CommandArgument = lblQueId.Text;

                lblComp = (Label)e.Item.FindControl("lblComp");
                // A lblComp text of "0" hides the compulsory marker image.
                if (lblComp.Text == "0")
                {
                    imgComp = (System.Web.UI.WebControls.Image)e.Item.FindControl("Image2");
                    imgComp.Visible = false;
                }

                txtRating = (TextBox)e.Item.FindControl("txtRating");
                lblScore = (Label)e.Item.FindControl("Label4");
                lblScore.Visible = false;
                txtRating.Visible = false;
                // The score label and rating box are shown only when the rating setting is "Y".
                if (this.hdnShowratingInterviewQAS.Value == "Y")
                {
                    lblScore.Visible = true;
                    txtRating.Visible = true;
                }
            }
        }
    }


    /// <summary>
    /// Formats one answer row. It hides columns 1, 6, 7 and 8, gives the remove button its command
    /// values, hides the correct-answer image when cell 8 is "0", and shows the rating only when
    /// the setting is "Y".
    /// </summary>
    private void objGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        ImageButton btnRemove = null;
        System.Web.UI.WebControls.Image imgIsAns = null;
        Label lblRating = null;

        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
        }
        else if (e.Row.RowIndex > -1)
        {
            btnRemove = (ImageButton)e.Row.FindControl("ImageButton1");
            // Cell 6 becomes the argument that ImageButton1_Command passes to DeleteAnswerMast.
            // Cell 7 becomes the command name.
            btnRemove.CommandArgument = e.Row.Cells[6].Text;
            btnRemove.CommandName = e.Row.Cells[7].Text;

            e.Row.Cells[1].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;

            // Hiding a cell does not clear its Text, so cell 8 can still be read after it is
            // hidden.
            if (e.Row.Cells[8].Text == "0")
            {
                imgIsAns = (System.Web.UI.WebControls.Image)e.Row.FindControl("Image1");
                imgIsAns.Visible = false;
            }

            lblRating = (Label)e.Row.FindControl("lblRating");
            lblRating.Visible = false;
            if (this.hdnShowratingInterviewQAS.Value == "Y")
            {
                lblRating.Visible = true;
                // Val reads a leading number and yields 0 for text without one. For example, a
                // blank rating label gives 0, and cell 3 then shows "0".
                if (Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(lblRating.Text)) == 0m)
                {
                    e.Row.Cells[3].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(lblRating.Text));
                }
            }
        }
    }


    /// <summary>
    /// Dispatches the item commands set in ItemDataBound. "SaveAnswer" adds an answer to the
    /// question in CommandArgument, and "DeleteQuestion" deletes that question. Both refill the
    /// question source on success.
    /// </summary>
    protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
    {    
        string str;

        TextBox txtAnswer, txtRating;

        System.Web.UI.WebControls.GridView objGrid = null;
        System.Web.UI.WebControls.CheckBox objChkAns = null;
        System.Web.UI.WebControls.Label objlblErr = null;

        System.Web.UI.WebControls.Panel objPanel = null;

        Byte iscorrect = 0;
        int maxorder = 0;
      

        objAns = new SpineWorkFlow.AnswerMast(Convert.ToString(Session["Provider"]));

        objlblErr = (System.Web.UI.WebControls.Label)e.Item.FindControl("lblErr0");
        // The item's error label is cleared before each command, so it shows only this command's
        // outcome.
        objlblErr.Text = "";

        switch (e.CommandName)
        {
            case "SaveAnswer":

                try
                {
                    
                    // An AnswerId of 0 means every SaveAnswer adds a new answer.
                    objAns.AnswerId = 0;
                    objAns.QuestionId = Convert.ToInt32(e.CommandArgument.ToString());

                    objGrid = ((GridView)e.Item.FindControl("GridView2"));
                    if (objGrid.Rows.Count == 0)
                    {
                        maxorder = 1;
                    }
                    else
                    {
                        // The new order number is one past the last row's hidden cell 1. For
                        // example, a last row with 3 gives 4, and an empty grid gives 1.
                        maxorder = (Convert.ToInt32(objGrid.Rows[objGrid.Rows.Count - 1].Cells[1].Text) + 1);
                    }


                    txtAnswer = (TextBox)e.Item.FindControl("txtAnswer");
                    objAns.PossibleAns = txtAnswer.Text;
                    objAns.AnsOrderNo = maxorder;

                    objChkAns = (CheckBox)e.Item.FindControl("chkIsAns");
                    if (objChkAns.Checked == true)
                    {
                        iscorrect = 1;
                    }
                    else
                    {
                        iscorrect = 0;
                    }
                    objAns.IsAnswer = iscorrect;


                    //Rating
                    objPanel = (Panel)e.Item.FindControl("objPanel");

                    // show rating value when interview mails sent
                    if (this.hdnShowratingInterviewQAS.Value == "Y")
                    {
                        // score for answer
                        txtRating = (TextBox)e.Item.FindControl("txtRating");
                        // Val parses the rating before validation, but the early returns below
                        // stop the save if the text fails the checks.
                        objAns.Rating = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtRating.Text ?? ""));
                        // Any non-digit rejects the score, so "2.5" and "-1" fail here. An empty
                        // box passes, because the pattern needs at least one character, and Val
                        // gives 0, so the answer is saved with a score of 0.
                        if (System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(txtRating.Text), "[^0-9]"))
                        {
                            Message.ShowError_UP(this, "* Please enter only numbers for Score.", "Error");

                            //To open panel after this error
                            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowPanel('" + objPanel.ClientID + "','" + objlblErr.ClientID + "');", true);
                            // The startup script reopens the panel, because the postback renders
                            // it hidden again.
                            return;
                        }

                        // Only the range 0 to 99999 is accepted.
                        if (objAns.Rating < 0 || objAns.Rating > 99999)
                        {
                            Message.ShowError_UP(this, "* Score should be between 0 to 99999.", "Error");

                            //To open panel after this error
                            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowPanel('" + objPanel.ClientID + "','" + objlblErr.ClientID + "');", true);
                            return;
                        }
                    }

                    objAns.Others = "";

                    //Validations
                    if (objAns.PossibleAns == "")
                    {
                        //To open panel after this error
                        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowPanel('" + objPanel.ClientID + "','" + objlblErr.ClientID + "');", true);

                        Message.ShowError_UP(this, "* Answer can not be blank.", "Error");
                        return;
                    }

                    if (objAns.PossibleAns != "")
                    {
                        // When General.SpecialChars returns false, the answer is rejected without
                        // reopening the panel.
                        if (General.SpecialChars(objAns.PossibleAns) == false)
                        {
                            Message.ShowError_UP(this, "* Special characters are not allowed.", "Error");
                            return;
                        }
                    }
                    
                    objAns.SaveAnswerMast();
                   
                    
                    if (objAns.ex == null)
                    {
                        // Refilling the question source lets the new answer appear in the nested
                        // grid.
                        objQueBank.FillQuestionBank(Convert.ToInt32(drpQueCategory.SelectedValue), ref SqlDataSource3, Convert.ToString(Session["Provider"]));
                    }
                    else
                    {
                        objlblErr.Text = "Can not save data." ;
                        return;
                    }
                }
                catch (Exception)
                {

                    objlblErr.Text = "Can not save data." ;
                    return;
                }
                break;
            case "DeleteQuestion":

                str = "";

                try
                {

                    // On failure, str carries the message from DeleteQuestionBank, and that
                    // message is shown in the item's error label.
                    if (objQueBank.DeleteQuestionBank(e.CommandArgument.ToString(), ref str) == false)
                    {                        
                        objlblErr.Text = str;
                        return;
                    }

                    objQueBank.FillQuestionBank(Convert.ToInt32(drpQueCategory.SelectedValue), ref SqlDataSource3, Convert.ToString(Session["Provider"]));
                }

                catch
                {
                    // Any exception during the delete or the refill leads to the error page.
                    Response.Redirect("~/ErrorPage.aspx");
                }
                break;
        }

    } //end item command




    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
 
    /// <summary>
    /// Deletes the answer whose ID came from cell 6 via CommandArgument, then refills the question
    /// source. Exceptions are caught and no message is shown.
    /// </summary>
    protected void ImageButton1_Command(object sender, CommandEventArgs e)    
    {

        string str = "";
        objAns = new SpineWorkFlow.AnswerMast(Convert.ToString(Session["Provider"]));


        try
        {
           
            objAns.DeleteAnswerMast(e.CommandArgument.ToString(), ref str);
            
            objQueBank.FillQuestionBank(Convert.ToInt32(drpQueCategory.SelectedValue), ref SqlDataSource3, Convert.ToString(Session["Provider"]));
        
        }
        catch (Exception)
        {
        }
        
    }


    protected void lnkRemove_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Clears the list, refills the question source for the newly selected category and rebinds. It
    /// shows an info message when the category has no questions.
    /// </summary>
    protected void drpQueCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResetDatalistItems();
        objQueBank.FillQuestionBank(Convert.ToInt32(drpQueCategory.SelectedValue), ref SqlDataSource3, Convert.ToString(Session["Provider"]));
        DataList1.DataBind();
        if (DataList1.Items.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    /// <summary>
    ///  Reset the datalist before binding it from event.
    /// </summary>
    private void ResetDatalistItems()
    {
        DataList1.DataSource = null;
        DataList1.DataBind();
    }

    protected void DataList1_DataBinding(object sender, EventArgs e)
    {
    }

    protected void DataList1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

}
