/*
 * Builds in code the hidden panel where a goal's target value, target date, weightage, evaluation
 * text, measurement scale and tracking frequency are entered, plus a separate row of labels for
 * the total weightage. Every control goes through Skinned, which applies the page skin and sets
 * the ID. Controls are then added in sequence, with AddLiteral strings between them supplying the
 * table cells, so the rendered markup is valid only in this exact order. The page's handlers later
 * find the panel by its ID, show it in a modal popup, read lblGoalWtg before saving, and fill the
 * total labels after sorting.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

public partial class PMS_AppraisalTarget
{
    #region Controls

    /// <summary>
    /// Each of these fields is assigned only when BuildAddGoalPanel or AddWeightageTotals runs, so
    /// handlers such as btnSave_Click and gvTarget_Sorting that read them depend on those builders
    /// having run for the request.
    /// </summary>
    protected Panel pnlAddGoal;
    protected Label lblTargetValue;
    protected TextBox txtEmpValue;
    protected Label lblTargetDate;
    protected TextBox txtTargetDt;
    protected CalendarExtender TargetDate_CalendarExtender;
    protected Label lblWeightageValue;
    protected TextBox txtWtgValue;
    protected Label lblGoalDesc;
    protected TextBox txtGoalDesc;
    protected Label lblMeasurementScale;
    protected TextBox txtMeasureVal;
    protected TextBox txtMeasureFreq;
    protected Label lblGoalCodelbl;
    protected Label lblGoalCode;
    protected Button btnSave;
    protected Button btnCancel;
    protected Label lblWtgTotal;
    protected Label lblGoalWtg;

    #endregion

    #region Layout

    /// <summary>Builds the panel used to add a goal with its target value, date, weightage and measures.</summary>
    private Panel BuildAddGoalPanel()
    {
        pnlAddGoal = Skinned(new Panel(), "pnlAddGoal");
        // Starts hidden; btnSave_Click and ucGoalLibrary_RefreshGoalList hide it again by looking
        // up this same ID, and it is brought up through ModalPopupExtender1, which is itself
        // placed inside it.
        pnlAddGoal.Visible = false;

        // These controls are not built here; adding them first makes them render ahead of the
        // value table.
        pnlAddGoal.Controls.Add(lblMsgGoalExist);
        pnlAddGoal.Controls.Add(drpGoalCategory);
        pnlAddGoal.Controls.Add(lnkSelectGoal);
        pnlAddGoal.Controls.Add(hiddenTargetControlForModalPopup);
        pnlAddGoal.Controls.Add(ModalPopupExtender1);
        pnlAddGoal.Controls.Add(lblGoalCategory);
        pnlAddGoal.Controls.Add(lblDef);
        pnlAddGoal.Controls.Add(txtGoalDef);

        // Starts with closing tags, so it relies on a cell already being open in the surrounding
        // output; the nested table it opens holds the value, date and weightage rows and is closed
        // after the weightage box.
        AddLiteral(pnlAddGoal, "</td><td style=\"vertical-align: text-top\" align=\"right\"><table><tr><td>");

        lblTargetValue = Skinned(new Label(), "lblTargetValue");
        lblTargetValue.Text = "Target Value *";
        pnlAddGoal.Controls.Add(lblTargetValue);

        AddLiteral(pnlAddGoal, "</td><td align=\"left\" valign=\"top\">");

        txtEmpValue = Skinned(new TextBox(), "txtEmpValue");
        txtEmpValue.CssClass = "input85";
        // Allows at most eight characters on the client side, and the right alignment lines
        // numbers up.
        txtEmpValue.MaxLength = 8;
        txtEmpValue.Attributes["Style"] = "text-align: right";
        pnlAddGoal.Controls.Add(txtEmpValue);

        AddLiteral(pnlAddGoal, "</td></tr><tr><td>");

        lblTargetDate = Skinned(new Label(), "lblTargetDate");
        lblTargetDate.Text = "Target Date *";
        pnlAddGoal.Controls.Add(lblTargetDate);

        AddLiteral(pnlAddGoal, "</td><td>");

        txtTargetDt = Skinned(new TextBox(), "txtTargetDt");
        txtTargetDt.CssClass = "input85";
        // Nine characters fit the calendar format dd-MMM-yy: 2 + 1 + 3 + 1 + 2 = 9.
        txtTargetDt.MaxLength = 9;
        pnlAddGoal.Controls.Add(txtTargetDt);

        AddLiteral(pnlAddGoal, "\r\n");

        // The extender finds its text box and popup trigger by ID. TargetControlID must keep
        // matching the ID given to txtTargetDt, and PopupButtonID the id of the image input
        // written just after; renaming either breaks the calendar.
        TargetDate_CalendarExtender = Skinned(new CalendarExtender(), "TargetDate_CalendarExtender");
        TargetDate_CalendarExtender.Enabled = true;
        TargetDate_CalendarExtender.Format = "dd-MMM-yy";
        TargetDate_CalendarExtender.PopupButtonID = "imagebtn1";
        TargetDate_CalendarExtender.TargetControlID = "txtTargetDt";
        pnlAddGoal.Controls.Add(TargetDate_CalendarExtender);

        // Plain HTML image input rather than a server control; its id imagebtn1 is the one the
        // extender opens from.
        AddLiteral(pnlAddGoal, "<input id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" type=\"image\" />&nbsp;</td></tr><tr><td>");

        lblWeightageValue = Skinned(new Label(), "lblWeightageValue");
        lblWeightageValue.Text = " Weightage Value *";
        pnlAddGoal.Controls.Add(lblWeightageValue);

        AddLiteral(pnlAddGoal, "</td><td align=\"left\">");

        txtWtgValue = Skinned(new TextBox(), "txtWtgValue");
        // Allows up to fifteen characters, right-aligned like the target value.
        txtWtgValue.MaxLength = 15;
        txtWtgValue.CssClass = "input85";
        txtWtgValue.Attributes["Style"] = "text-align: right";
        pnlAddGoal.Controls.Add(txtWtgValue);

        // Closes the nested table and its outer row; the rows after it give the input cell colspan
        // 2.
        AddLiteral(pnlAddGoal, "</td></tr></table></td></tr><tr><td style=\"vertical-align: top;\">");

        lblGoalDesc = Skinned(new Label(), "lblGoalDesc");
        lblGoalDesc.Text = "Evaluation Parameter";
        pnlAddGoal.Controls.Add(lblGoalDesc);

        AddLiteral(pnlAddGoal, "</td><td colspan=\"2\">");

        txtGoalDesc = Skinned(new TextBox(), "txtGoalDesc");
        txtGoalDesc.Height = Unit.Pixel(60);
        txtGoalDesc.TextMode = TextBoxMode.MultiLine;
        txtGoalDesc.Width = Unit.Pixel(320);
        pnlAddGoal.Controls.Add(txtGoalDesc);

        AddLiteral(pnlAddGoal, "</td></tr><tr style=\"height: 40px;\"><td style=\"padding-bottom: 10px;\">");

        lblMeasurementScale = Skinned(new Label(), "lblMeasurementScale");
        // The caption is a child literal instead of Text so the br tags split it over three lines.
        lblMeasurementScale.Controls.Add(new LiteralControl("Measurement<br />Scale(%, Value,<br />Hybrid)"));
        pnlAddGoal.Controls.Add(lblMeasurementScale);

        AddLiteral(pnlAddGoal, "</td><td colspan=\"2\" style=\"padding-bottom: 10px;\">");

        txtMeasureVal = Skinned(new TextBox(), "txtMeasureVal");
        txtMeasureVal.CssClass = "input1";
        txtMeasureVal.MaxLength = 60;
        txtMeasureVal.Width = Unit.Pixel(320);
        pnlAddGoal.Controls.Add(txtMeasureVal);

        // The Tracking Frequency caption is static markup, not a Label, so code cannot reach it by
        // ID as it does lblGoalDesc.
        AddLiteral(pnlAddGoal, "</td></tr><tr style=\"height: 20px\"><td>Tracking<br />Frequency (Daily,<br />Monthly)</td><td colspan=\"2\">");

        txtMeasureFreq = Skinned(new TextBox(), "txtMeasureFreq");
        txtMeasureFreq.CssClass = "input1";
        txtMeasureFreq.MaxLength = 40;
        txtMeasureFreq.Width = Unit.Pixel(320);
        pnlAddGoal.Controls.Add(txtMeasureFreq);

        AddLiteral(pnlAddGoal, "</td></tr><tr style=\"height: 20px\"><td>");

        lblGoalCodelbl = Skinned(new Label(), "lblGoalCodelbl");
        lblGoalCodelbl.Text = "Goal Code: ";
        pnlAddGoal.Controls.Add(lblGoalCodelbl);

        AddLiteral(pnlAddGoal, "</td><td colspan=\"2\">");

        lblGoalCode = Skinned(new Label(), "lblGoalCode");
        // The goal code is filled only when the label is data-bound, through
        // lblGoalCode_DataBinding.
        lblGoalCode.DataBinding += new EventHandler(lblGoalCode_DataBinding);
        pnlAddGoal.Controls.Add(lblGoalCode);

        AddLiteral(pnlAddGoal, "</td></tr><tr style=\"height: 10px\"><td>&nbsp;</td><td colspan=\"2\">&nbsp;</td></tr><tr style=\"height: 20px\"><td></td><td colspan=\"2\">");

        btnSave = Skinned(new Button(), "btnSave");
        btnSave.CssClass = "input1";
        // The button posts back only when the client function validateEntry returns true; a false
        // result cancels the click, so btnSave_Click does not run.
        btnSave.OnClientClick = "return validateEntry()";
        btnSave.Text = "Save";
        btnSave.Click += new EventHandler(btnSave_Click);
        pnlAddGoal.Controls.Add(btnSave);

        AddLiteral(pnlAddGoal, "\r\n");

        btnCancel = Skinned(new Button(), "btnCancel");
        btnCancel.CssClass = "input1";
        btnCancel.Text = "Cancel";
        btnCancel.Click += new EventHandler(btnCancel_Click);
        pnlAddGoal.Controls.Add(btnCancel);

        // Closes the outermost table, matching the open cell assumed at the start.
        AddLiteral(pnlAddGoal, "</td></tr><tr><td></td><td colspan=\"2\"></td></tr></table>");

        return pnlAddGoal;
    }

    /// <summary>Adds the row that shows the total goal weightage.</summary>
    private void AddWeightageTotals(Control parent)
    {
        // Writes into whatever parent is passed: it ends the current row, opens a new one with the
        // total caption and value cells, and finishes by leaving a third cell open for content
        // added after it.
        AddLiteral(parent, "</td></tr><tr>");
        AddLiteral(parent, "<td>");

        lblWtgTotal = Skinned(new Label(), "lblWtgTotal");
        // Both labels start empty; gvTarget_Sorting later puts the rounded total into lblGoalWtg
        // and the DecryptInt result into lblWtgTotal.
        lblWtgTotal.Text = "";
        parent.Controls.Add(lblWtgTotal);

        AddLiteral(parent, "</td><td>");

        lblGoalWtg = Skinned(new Label(), "lblGoalWtg");
        lblGoalWtg.Text = "";
        parent.Controls.Add(lblGoalWtg);

        AddLiteral(parent, "</td><td>");
    }

    /// <summary>Shows the goal code of the bound item.</summary>
    public void lblGoalCode_DataBinding(object sender, EventArgs e)
    {
        // The cast assumes the handler is attached only to Labels, as BuildAddGoalPanel does.
        Label label = (Label)sender;
        // Eval runs only when the page reports a current data item; when GetDataItem returns null
        // the label keeps its text.
        if (Page.GetDataItem() != null)
        {
            // Convert.ToString turns a null or DBNull GoalCode into an empty string.
            label.Text = Convert.ToString(Eval("GoalCode"), CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Applies the page's stylesheet skin, sets the ID and returns the same instance typed as T, so
    /// each control can be created, skinned and named in one assignment.
    /// </summary>
    private T Skinned<T>(T control, string id) where T : Control
    {
        control.ApplyStyleSheetSkin(this);
        control.ID = id;
        return control;
    }

    /// <summary>
    /// The string is added as a LiteralControl and rendered as is, without encoding, so each call
    /// must carry markup that fits the surrounding tags.
    /// </summary>
    private static void AddLiteral(Control parent, string html)
    {
        parent.Controls.Add(new LiteralControl(html));
    }

    #endregion
}
