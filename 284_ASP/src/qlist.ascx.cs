/*
 * Shows a question sheet as a numbered list of questions with radio-button answers and stores the
 * chosen answers for an employee. On the first request Page_Load copies the host-set properties
 * into hidden fields and ViewState, reads whether ratings are shown, and calls LoadQuestionList,
 * which fills the sheet header and binds DataList1 through SqlDataSource2. Binding each row runs
 * DataList1_ItemDataBound, which loads that question's answers, preselects the stored answer,
 * shows or hides the free-text box and adds scores with a running total. rdoAns_DataBound appends
 * an "If others,please specify" option with value 0 unless the hidden remove-optional flag is "Y".
 * btnSave_Click reads the ids back from ViewState and saves every answered row one at a time.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineWorkFlow;
using SpineCommon;
using System.Data;
using HRUserSetup;
using Microsoft.VisualBasic;


public partial class UserControls_QList : System.Web.UI.UserControl
{
    /// <summary>
    /// Set by LoadQuestionList before DataList1.DataBind; DataList1_ItemDataBound reads its
    /// WorkModule_Id, so rows must be bound only after this field is filled.
    /// </summary>
    QuestionSheet objQueSheet = null;
    RadioButtonList objRedioList = null;
    Label objLabel = null;
    TextBox objTxt = null;
    Image objImage = null;
    TextBox objtxt = null;
    PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Running score summed over rows during one bind; a new control instance per request starts it
    /// at 0 again.
    /// </summary>
    private double TotalRating = 0;

    public string SheetId { get; set; }
    public int EmpCode { get; set; }
    public bool IsReadOnly { get; set; }
    public int App_id { get; set; }
    public string UniId { get; set; }
    public bool IsPreApp { get; set; }

    public string TotalRatingTop
    {
        get { return lblTotalRatingTop.Text; }
        set { lblTotalRatingTop.Text = value; }

    }



    protected void Page_Load(object sender, EventArgs e)
    {

        lblErrMsg.Text = "";
        lblErrMsg0.Text = "";
        lblMsg1.Text = "";
        if (!IsPostBack)
        {
            // Properties set by the host page are copied into hidden fields and ViewState on the
            // first load only, so btnSave_Click can read them on postback without depending on the
            // properties.
            hdnQsheetId.Value = SheetId;
            hdnEmpCode.Value = Convert.ToString(EmpCode);
            // App_id is numeric, so this stores its plain digits, for example 12 becomes "12".
            hdnApp_id.Value = Convert.ToString(Conversion.Val(App_id + ""));
            hdnUniId.Value = Convert.ToString(UniId + "").Trim();
            // When IsPreApp is false the hidden field keeps whatever value it already holds rather
            // than being cleared.
            hdnIsPreApp.Value = IsPreApp ? "1" : hdnIsPreApp.Value;

            ViewState["QsheetId"] = hdnQsheetId.Value;
            ViewState["EmpCode"] = hdnEmpCode.Value;
            ViewState["App_id"] = hdnApp_id.Value;
            ViewState["UniId"] = hdnUniId.Value;
            ViewState["IsPreApp"] = hdnIsPreApp.Value;

            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Loads the recruitment settings; ShowratingInterviewQAS decides later whether scores
            // are shown and whether ratings are read on save.
            objUserSetUp.GetRecrSett();
            hdnShowratingInterviewQAS.Value = Convert.ToString(objUserSetUp.ShowratingInterviewQAS ?? "");

            LoadQuestionList();
        }
    }

    public void LoadQuestionList()
    {
        objQueSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));

        try
        {
            // Conversion.Val turns a missing or non-numeric SheetId into 0 instead of throwing.
            objQueSheet.CallFillQuestionSheet(Convert.ToInt32(Conversion.Val(SheetId + "")));
            lblQtitle.Text = Convert.ToString(objQueSheet.Qtitle + "");
            btnSave.Enabled = true;
            btnSave0.Enabled = true;
            // Read-only mode disables both save buttons here and again in the read-only branch
            // below.
            if (IsReadOnly)
            {
                btnSave.Enabled = false;
                btnSave0.Enabled = false;
            }

            lblRemark.Text = "Fill the answers to complete the process. Choose the most important option. (Select only one)";
            // A sheet-specific remark replaces the default instruction text only when it is
            // non-empty.
            if (Convert.ToString(objQueSheet.Remark) != "")
            {
                lblRemark.Text = objQueSheet.Remark;
            }
            if (!IsReadOnly)
            {
                lblMsg0.Text = "Please choose the most important option. (Select only one)";
                lblMsg.Text = "Please fill the answers to complete the process.";
                // The first three branches make the same call and differ only in which ids are
                // present: all ids with no UniId, EmpCode and UniId with App_id 0, or everything
                // set. For example SheetId "5", EmpCode 7, App_id 0 and an empty UniId match none
                // of them and fall to the sheet-only overload.
                if (Conversion.Val(SheetId + "") != 0 && Conversion.Val(EmpCode + "") != 0 && Conversion.Val(App_id + "") != 0 && hdnUniId.Value == "")
                {
                    objQueSheet.FillQuestionSheetDef(SheetId, EmpCode, App_id, ref SqlDataSource2, hdnUniId.Value.ToString(),IsPreApp);
                }
                else if (Conversion.Val(SheetId + "") != 0 && Conversion.Val(EmpCode + "") != 0 && Conversion.Val(App_id + "") == 0 && hdnUniId.Value != "")
                {
                    objQueSheet.FillQuestionSheetDef(SheetId, EmpCode, App_id, ref SqlDataSource2, hdnUniId.Value.ToString(), IsPreApp);
                }
                else if (Conversion.Val(SheetId + "") != 0 && Conversion.Val(EmpCode + "") != 0 && Conversion.Val(App_id + "") != 0 && hdnUniId.Value != "")
                {
                    objQueSheet.FillQuestionSheetDef(SheetId, EmpCode, App_id, ref SqlDataSource2, hdnUniId.Value.ToString(), IsPreApp);
                }
                else
                {
                    objQueSheet.FillQuestionSheetDef("", SheetId, ref SqlDataSource2);
                }
            }
            else
            {
                lblMsg.Text = "Feedback submission details are as follows.";
                lblMsg0.Text = "";
                // In read-only mode answers are loaded only when App_id is non-zero; with App_id 0
                // no fill call is made.
                if (Conversion.Val(App_id + "") != 0)
                {
                    // The two calls differ only in the final flag, which equals IsPreApp.
                    if (!IsPreApp)
                    {
                        objQueSheet.FillQuestionSheetDef(SheetId, EmpCode, App_id, ref SqlDataSource2, "", false);
                    }
                    else
                    {
                        objQueSheet.FillQuestionSheetDef(SheetId, EmpCode, App_id, ref SqlDataSource2, "", true);
                    }
                }
                btnSave.Enabled = false;
                btnSave0.Enabled = false;
            }

            DataList1.DataBind();
            // An empty list after binding shows "Details not found." instead of questions.
            if (DataList1.Items.Count == 0)
            {
                lblMsg1.Text = "Details not found.";
            }

        }
        catch (Exception ex)
        {
            // Any failure while loading is stored in the global exception holder and the user is
            // sent to the error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }


    }



    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        SqlDataSource SqlDataSource1 = null;
        AnswerMast objAnswer = null;
        Label objLblItemCnt = null;
        Label objLbl = null;
        ListItem SelList = null;

        lblMsg1.Text = "";
        // Header, footer and separator items have ItemIndex -1 and are left unchanged.
        if (e.Item.ItemIndex == -1)
        {

        }
        else
        {

            if (e.Item.ItemIndex > -1)
            {


                e.Item.CssClass = "tdNoLeft tdNoRight";

                objAnswer = new AnswerMast(Convert.ToString(Session["Provider"]));


                SqlDataSource1 = (SqlDataSource)e.Item.FindControl("SqlDataSource1");
                objLabel = (Label)e.Item.FindControl("lblQueId");

                // Points this row's own data source at the question id so the radio list binds to
                // that question's answers; the id label is then hidden.
                objAnswer.FillAnswerMast(objLabel.Text, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                objLabel.Visible = false;

                objLblItemCnt = (Label)e.Item.FindControl("lblItemCount");
                // Numbers questions from one, so ItemIndex 0 shows "1)".
                objLblItemCnt.Text = Convert.ToString(e.Item.ItemIndex + 1) + ")";

                objtxt = (TextBox)e.Item.FindControl("txtOther");
                // The free-text box is hidden by default and shown below only when the "other"
                // answer applies.
                objtxt.Attributes.Add("style", "visibility:hidden; ");
                objRedioList = (RadioButtonList)e.Item.FindControl("rdoAns");

                // Binding the list triggers rdoAns_DataBound, which may add the value-0 "other"
                // option before the stored answer is searched for.
                objRedioList.DataBind();

                objLabel = (Label)e.Item.FindControl("lblAnsId");

                // lblAnsId holds the previously stored answer id; "0" means a free-text answer was
                // stored.
                SelList = objRedioList.Items.FindByValue(objLabel.Text);
                if (objLabel.Text == "0" && Convert.ToString(hdnRemoveQASOptionalQuestion.Value ?? "") != "Y")
                {

                    objtxt.Attributes.Add("style", "visibility:visible; ");
                }
                // For a stored free-text answer the question text and number are forced visible,
                // or hidden when the remove-optional flag is "Y".
                if (objLabel.Text == "0")
                {
                    objLabel = (Label)e.Item.FindControl("lblQue");
                    objLabel.Attributes.Add("style", "visibility:visible; ");
                    if (Convert.ToString(hdnRemoveQASOptionalQuestion.Value ?? "") == "Y")
                    {
                        objLabel.Attributes.Add("style", "visibility:hidden; ");
                    }
                    objLabel = (Label)e.Item.FindControl("lblItemCount");
                    objLabel.Attributes.Add("style", "visibility:visible; ");
                    if (Convert.ToString(hdnRemoveQASOptionalQuestion.Value ?? "") == "Y")
                    {
                        objLabel.Attributes.Add("style", "visibility:hidden; ");
                    }
                }



                // Preselects the stored answer when it is still among the options; otherwise
                // nothing is selected.
                if (SelList != null)
                {
                    objRedioList.Items[objRedioList.Items.IndexOf(SelList)].Selected = true;

                }

                objLbl = (Label)e.Item.FindControl("lblInd");
                // Both save buttons get their client script reset on every row, so after binding
                // they refer to the last row's radio list and indicator label.
                btnSave.OnClientClick = "return showTextBox('" + objRedioList.UniqueID + "','" + objLbl.ClientID + "');";
                btnSave0.OnClientClick = "return showTextBox('" + objRedioList.UniqueID + "','" + objLbl.ClientID + "');";
                objLbl.Attributes.Add("style", "visibility:hidden; ");

                objRedioList.SelectedIndexChanged += new EventHandler(objRedioList_SelectedIndexChanged);
                // Clicking any option runs the client showTextBox script with this list's UniqueID
                // and this row's text box ClientID.
                objRedioList.Attributes.Add("onclick", "showTextBox('" + objRedioList.UniqueID + "','" + objtxt.ClientID + "')");

                objLabel = (Label)e.Item.FindControl("lblComp");
                // A lblComp value of "0" hides Image2 for that question.
                if (objLabel.Text == "0")
                {
                    objImage = (Image)e.Item.FindControl("Image2");
                    objImage.Visible = false;

                }

                // A list with at most one option, such as only the appended "other" entry when the
                // question has no stored answers, selects "0" and shows the text box, unless
                // optional questions are removed.
                if (objRedioList.Items.Count <= 1 && Convert.ToString(hdnRemoveQASOptionalQuestion.Value ?? "") != "Y")
                {
                    objtxt = (TextBox)e.Item.FindControl("txtOther");
                    objtxt.Attributes.Add("style", "visibility:visible; ");
                    objRedioList.SelectedValue = "0";
                }

                // Runs the row's data source directly to get the answer table, including its
                // Rating column, alongside the bound list.
                var dtAnswerList = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;


                // Scores appear only when the setting is "Y" and the sheet's work module is 11;
                // the rating box is hidden by CSS but still rendered, so its value posts back on
                // save.
                if (Convert.ToString(hdnShowratingInterviewQAS.Value ?? "") == "Y" && (objQueSheet.WorkModule_Id == 11))
                {
                    Label spnRating = (Label)e.Item.FindControl("spnRating");
                    TextBox txtRating = (TextBox)e.Item.FindControl("txtRating");
                    txtRating.Attributes.Add("style", "display:none; ");
                    int i = 0;
                    if (dtAnswerList != null && (dtAnswerList.Rows.Count > 0))
                    {
                        // Each option carries its score in a data-rating attribute; the "other"
                        // option with value 0 matches no row and gets 0 from FirstOrDefault.
                        for (i = 0; i < objRedioList.Items.Count; i++)
                        {
                            double rating = dtAnswerList.AsEnumerable()
                                            .Where(x => Convert.ToInt32(x["Ans_id"]) == Convert.ToInt32(objRedioList.Items[i].Value))
                                            .Select(x => Conversion.Val(x["Rating"] + ""))
                                            .FirstOrDefault();

                            objRedioList.Items[i].Attributes.Add("data-rating", rating.ToString());
                        }
                        // Only a real selected answer adds to the running total; for example
                        // ratings 3 and 5 in the first two rows show 8 after the second row.
                        if (Convert.ToInt32(Conversion.Val(objRedioList.SelectedValue)) > 0)
                        {

                            double rating = dtAnswerList.AsEnumerable()
                                            .Where(x => Convert.ToInt32(x["Ans_id"]) == Convert.ToInt32(objRedioList.SelectedValue))
                                            .Select(x => Conversion.Val(x["Rating"] + ""))
                                            .FirstOrDefault();
                            TotalRating = TotalRating + rating;
                            lblTotalRatingTop.Text = "Total Rating : ";
                            lblTotalRatingValue.Text = Convert.ToString(TotalRating);
                            lblRatingBottom.Text = "Total Score : ";
                            lblTotRatingBottom.Text = Convert.ToString(TotalRating);
                            spnRating.Text = "Score : " + "<span class='ratingVal'>" + Convert.ToString(Conversion.Val(rating)) + "</span>";
                            txtRating.Text = Convert.ToString(Conversion.Val(rating));
                        }
                        else
                        {
                            // With no real selection the bottom total is still refreshed so it
                            // shows the sum of earlier rows.
                            lblRatingBottom.Text = "Total Score : ";
                            lblTotRatingBottom.Text = Convert.ToString(TotalRating);
                        }

                    }
                    else
                    {
                        // A question with no answer rows shows and posts a score of 0.
                        spnRating.Text = "Score : " + "<span class='ratingVal'>0</span>";
                        txtRating.Text = "0";
                    }
                }
                else
                {
                    Label spnRating = (Label)e.Item.FindControl("spnRating");
                    TextBox txtRating = (TextBox)e.Item.FindControl("txtRating");
                    // Hidden with Visible, so neither control is rendered when scoring is off.
                    spnRating.Visible = false;
                    txtRating.Visible = false;
                }
            }





        }


    }

    private void objRedioList_SelectedIndexChanged(object sender, EventArgs e)
    {
        objRedioList = (RadioButtonList)sender;
        if (objRedioList.Items.FindByText("If others,please specify") != null)
        {
            if (objRedioList.SelectedValue == "0")
            {
            }
        }
    }




    protected void btnSave_Click(object sender, EventArgs e)
    {
        int i = 0;
        bool blnIsSave = false;
        bool blnIsSaved = true;
        double d = 0;
       
        // Ids come from ViewState, filled on the first load, so they hold the values the page was
        // opened with.
        string strQsheetId = Convert.ToString(ViewState["QsheetId"]);
        string strEmpCode = Convert.ToString(ViewState["EmpCode"]);
        string strApp_id = Convert.ToString(ViewState["App_id"]);
        string strUniId = Convert.ToString(ViewState["UniId"]);

        IsPreApp = Convert.ToString(ViewState["IsPreApp"]) == "1" ? true : false;
        try
        {
            objQueSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));

            for (i = 0; i < DataList1.Items.Count; i++)
            {
                objQueSheet.Empcode = Convert.ToInt32(strEmpCode);
                objQueSheet.QsheetId = Convert.ToInt32(strQsheetId);
                // With IsPreApp the stored id goes to PreApp_id and App_id is 0; otherwise the
                // reverse. For example "12" with IsPreApp gives App_id 0 and PreApp_id 12.
                objQueSheet.App_id = IsPreApp ? 0 : Convert.ToInt32(Conversion.Val(strApp_id + ""));
                objQueSheet.PreApp_id = IsPreApp ? Convert.ToInt32(Conversion.Val(strApp_id + "")) : 0 ;
                objQueSheet.UniId = Convert.ToString(strUniId + "").Trim();
                
                objLabel = (Label)DataList1.Items[i].FindControl("lblQueId");

                objQueSheet.QuestionId = Convert.ToInt32(objLabel.Text);

                objRedioList = (RadioButtonList)DataList1.Items[i].FindControl("rdoAns");
                objtxt = (TextBox)DataList1.Items[i].FindControl("txtOther");
                // Rows with no selected option are skipped entirely.
                if (objRedioList.SelectedValue != "")
                {
                    objQueSheet.OtherValue = "";
                    // Selecting "0" counts as an answer only with non-blank text, which is saved
                    // as OtherValue with AnswerId 0.
                    if (objRedioList.SelectedValue == "0" && objtxt.Text.Trim() != "")
                    {

                        // blnIsSave is never reset inside the loop, so once any row sets it, it
                        // stays true for the final message.
                        blnIsSave = true;
                        objQueSheet.AnswerId = 0;
                        objQueSheet.OtherValue = Convert.ToString(objtxt.Text + "");
                    }
                    else if (objRedioList.SelectedValue != "0")
                    {

                        blnIsSave = true;
                        objQueSheet.AnswerId = Convert.ToInt32(objRedioList.SelectedValue);
                        objQueSheet.OtherValue = "";

                    }
                    {
                        SqlDataSource SqlDataSource1 = null;
                        AnswerMast objAnswer = null;
                        // The posted rating is read first when scoring is on; the lookup below
                        // replaces it whenever the answer table has rows.
                        if (Convert.ToString(hdnShowratingInterviewQAS.Value ?? "") == "Y")
                        {
                            TextBox txtRating = (TextBox)DataList1.Items[i].FindControl("txtRating");
                            objQueSheet.Rating = Convert.ToDouble(Conversion.Val(txtRating.Text));
                        }
                        else
                        {
                            objQueSheet.Rating = 0;
                        }


                        objAnswer = new AnswerMast(Convert.ToString(Session["Provider"]));


                        SqlDataSource1 = (SqlDataSource)DataList1.Items[i].FindControl("SqlDataSource1");

                        objAnswer.FillAnswerMast(objLabel.Text, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                        // Reloads this question's answers so the saved rating comes from the
                        // answer table for the selected option rather than from the posted text
                        // box; a selection of "0" gives 0.
                        var dtAnswerList = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;
                        if (dtAnswerList != null && (dtAnswerList.Rows.Count > 0))
                        {

                            double rating = 0;

                            int i1 = 0;
                            for (i1 = 0; i1 < objRedioList.Items.Count; i1++)
                            {
                                rating = dtAnswerList.AsEnumerable()
                                                              .Where(x => Convert.ToInt32(x["Ans_id"]) == Convert.ToInt32(objRedioList.SelectedValue))
                                                              .Select(x => Conversion.Val(x["Rating"] + ""))
                                                              .FirstOrDefault();
                            }

                            objQueSheet.Rating = rating;

                        }
                    }
                    if (blnIsSave)
                    {
                        // Saves one row at a time; a non-null ex on the sheet object stops the
                        // loop at once, leaving earlier rows saved and no message shown.
                        objQueSheet.SaveEmpAnswers();
                        if (objQueSheet.ex != null)
                        {
                            blnIsSaved = false;
                            return;
                        }

                        // Waits one second after each saved row, so a sheet with ten answered
                        // questions takes at least ten seconds to save.
                        System.Threading.Thread.Sleep(1000);
                    }



                }
            }

            // When no row qualified for saving, nothing is written and the user is asked to choose
            // an option.
            if (!blnIsSave)
            {
                lblErrMsg.Text = "Please Select Atleast One Option";
                return;
            }
            else
            {
                if (blnIsSaved)
                {
                    lblMsg0.Text = " Saved Sucessfully";
                }
            }
        }

        catch (Exception exp)
        {
            // Any exception during saving shows a generic message; rows saved before the failure
            // stay saved.
            lblErrMsg.Text = "Records can not be saved.";

        }
    }


    protected void btnCancel_Click(object sender, EventArgs e)
    {
    }


    protected void rdoAns_DataBound(object sender, EventArgs e)
    {
        objRedioList = (RadioButtonList)sender;

        // The "other" option is added only when not already present, so binding the list again
        // does not duplicate it; it is left out entirely when the remove-optional flag is "Y".
        if (objRedioList.Items.FindByText("If others,please specify") == null)
        {
            if (Convert.ToString(hdnRemoveQASOptionalQuestion.Value ?? "") != "Y")
            {
                objRedioList.Items.Add(new ListItem("If others,please specify", "0"));
            }
        }



    }

    protected void DataList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        objRedioList = (RadioButtonList)sender;
        if (objRedioList.Items.FindByText("If others,please specify") != null)
        {
            if (objRedioList.SelectedValue == "0")
            {
            }
        }
    }


    protected void rdoAns_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
}
