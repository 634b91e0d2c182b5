/*
 * Loads the stored 9-box settings for the session's provider into the page's controls, then copies
 * what those controls now show into a settings-log table kept in view state. The partial page
 * class works through the shared objUserSetUp field: fill9BoxSettings replaces it with a new
 * instance on each call and must call GetPMS9BoxSett before reading any of its properties. Data
 * moves one way, from stored property to checkbox, drop-down or text box, and then from those
 * controls into log rows. Because of that order, the log holds the displayed values, including
 * fallback colours, not the raw stored ones.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class PMSStdSett : System.Web.UI.Page
{

    #region Fill 9 Box Set Up
    /// <summary>
    /// Fills about fifty controls: one checkbox, two axis drop-downs, three columns and three rows
    /// with two range boxes and a title each, nine boxes with a title, description and colour each,
    /// and two axis label titles. It then builds one log row per control, in the same order.
    /// </summary>
    private void fill9BoxSettings()
    {
        // The provider name is read from session and converted with Convert.ToString, so a missing
        // session entry becomes an empty string rather than null before it reaches the
        // constructor.
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // This call has to come before any property read below, because the new instance is what
        // this method reads all of its values from.
        objUserSetUp.GetPMS9BoxSett();
        // Only null and exactly "N" leave the box unchecked; any other stored value, including "n"
        // or an empty string, checks it. For example, "Y" gives checked and null gives unchecked.
        chkGenerate9BoxSetUp.Checked = objUserSetUp.Generate9BoxSetUp == null || objUserSetUp.Generate9BoxSetUp == "N" ? false : true;
        // The ternary pattern used here and below turns null into "" and otherwise passes the
        // stored value through unchanged. For a drop-down, the chosen value must match an item
        // already in the list, so the list needs an item with an empty value as well as an item
        // for each value that can be stored.
        ddlXaxis.SelectedValue = Convert.ToString(objUserSetUp.Xaxis ?? "") == "" ? "" : objUserSetUp.Xaxis;
        ddlYaxis.SelectedValue = Convert.ToString(objUserSetUp.Yaxis ?? "") == "" ? "" : objUserSetUp.Yaxis;
        // The range and title fields have no fallback: an empty or null stored value gives an
        // empty text box. The text is shown as stored, with no trimming and no check that it is
        // numeric.
        txtCol1Range1.Text = Convert.ToString(objUserSetUp.Col1Range1 ?? "") == "" ? "" : objUserSetUp.Col1Range1;
        txtCol1Range2.Text = Convert.ToString(objUserSetUp.Col1Range2 ?? "") == "" ? "" : objUserSetUp.Col1Range2;
        txtCol1Title.Text = Convert.ToString(objUserSetUp.Col1Title ?? "") == "" ? "" : objUserSetUp.Col1Title;
        txtCol2Range1.Text = Convert.ToString(objUserSetUp.Col2Range1 ?? "") == "" ? "" : objUserSetUp.Col2Range1;
        txtCol2Range2.Text = Convert.ToString(objUserSetUp.Col2Range2 ?? "") == "" ? "" : objUserSetUp.Col2Range2;
        txtCol2Title.Text = Convert.ToString(objUserSetUp.Col2Title ?? "") == "" ? "" : objUserSetUp.Col2Title;
        txtCol3Range1.Text = Convert.ToString(objUserSetUp.Col3Range1 ?? "") == "" ? "" : objUserSetUp.Col3Range1;
        txtCol3Range2.Text = Convert.ToString(objUserSetUp.Col3Range2 ?? "") == "" ? "" : objUserSetUp.Col3Range2;
        txtCol3Title.Text = Convert.ToString(objUserSetUp.Col3Title ?? "") == "" ? "" : objUserSetUp.Col3Title;
        txtRow1Range1.Text = Convert.ToString(objUserSetUp.Row1Range1 ?? "") == "" ? "" : objUserSetUp.Row1Range1;
        txtRow1Range2.Text = Convert.ToString(objUserSetUp.Row1Range2 ?? "") == "" ? "" : objUserSetUp.Row1Range2;
        txtRow1Title.Text = Convert.ToString(objUserSetUp.Row1Title ?? "") == "" ? "" : objUserSetUp.Row1Title;
        txtRow2Range1.Text = Convert.ToString(objUserSetUp.Row2Range1 ?? "") == "" ? "" : objUserSetUp.Row2Range1;
        txtRow2Range2.Text = Convert.ToString(objUserSetUp.Row2Range2 ?? "") == "" ? "" : objUserSetUp.Row2Range2;
        txtRow2Title.Text = Convert.ToString(objUserSetUp.Row2Title ?? "") == "" ? "" : objUserSetUp.Row2Title;
        txtRow3Range1.Text = Convert.ToString(objUserSetUp.Row3Range1 ?? "") == "" ? "" : objUserSetUp.Row3Range1;
        txtRow3Range2.Text = Convert.ToString(objUserSetUp.Row3Range2 ?? "") == "" ? "" : objUserSetUp.Row3Range2;
        txtRow3Title.Text = Convert.ToString(objUserSetUp.Row3Title ?? "") == "" ? "" : objUserSetUp.Row3Title;
        txtBox1Title.Text = Convert.ToString(objUserSetUp.Box1Title ?? "") == "" ? "" : objUserSetUp.Box1Title;
        txtBox1Desc.Text = Convert.ToString(objUserSetUp.Box1Desc ?? "") == "" ? "" : objUserSetUp.Box1Desc;
        // Only the colour fields fall back to a fixed value when nothing is stored, so a new setup
        // still shows a colour for every box. Several boxes share the same fallback: boxes 2 and 4
        // match, boxes 3, 5 and 7 match, and boxes 6 and 8 match.
        txtBox1Color.Text = Convert.ToString(objUserSetUp.Box1Color ?? "") == "" ? "c4b104" : objUserSetUp.Box1Color;
        txtBox2Title.Text = Convert.ToString(objUserSetUp.Box2Title ?? "") == "" ? "" : objUserSetUp.Box2Title;
        txtBox2Desc.Text = Convert.ToString(objUserSetUp.Box2Desc ?? "") == "" ? "" : objUserSetUp.Box2Desc;
        txtBox2Color.Text = Convert.ToString(objUserSetUp.Box2Color ?? "") == "" ? "04c4a4" : objUserSetUp.Box2Color;
        txtBox3Title.Text = Convert.ToString(objUserSetUp.Box3Title ?? "") == "" ? "" : objUserSetUp.Box3Title;
        txtBox3Desc.Text = Convert.ToString(objUserSetUp.Box3Desc ?? "") == "" ? "" : objUserSetUp.Box3Desc;
        txtBox3Color.Text = Convert.ToString(objUserSetUp.Box3Color ?? "") == "" ? "058dab" : objUserSetUp.Box3Color;
        txtBox4Title.Text = Convert.ToString(objUserSetUp.Box4Title ?? "") == "" ? "" : objUserSetUp.Box4Title;
        txtBox4Desc.Text = Convert.ToString(objUserSetUp.Box4Desc ?? "") == "" ? "" : objUserSetUp.Box4Desc;
        txtBox4Color.Text = Convert.ToString(objUserSetUp.Box4Color ?? "") == "" ? "04c4a4" : objUserSetUp.Box4Color;
        txtBox5Title.Text = Convert.ToString(objUserSetUp.Box5Title ?? "") == "" ? "" : objUserSetUp.Box5Title;
        txtBox5Desc.Text = Convert.ToString(objUserSetUp.Box5Desc ?? "") == "" ? "" : objUserSetUp.Box5Desc;
        txtBox5Color.Text = Convert.ToString(objUserSetUp.Box5Color ?? "") == "" ? "058dab" : objUserSetUp.Box5Color;
        txtBox6Title.Text = Convert.ToString(objUserSetUp.Box6Title ?? "") == "" ? "" : objUserSetUp.Box6Title;
        txtBox6Desc.Text = Convert.ToString(objUserSetUp.Box6Desc ?? "") == "" ? "" : objUserSetUp.Box6Desc;
        txtBox6Color.Text = Convert.ToString(objUserSetUp.Box6Color ?? "") == "" ? "ab7905" : objUserSetUp.Box6Color;
        txtBox7Title.Text = Convert.ToString(objUserSetUp.Box7Title ?? "") == "" ? "" : objUserSetUp.Box7Title;
        txtBox7Desc.Text = Convert.ToString(objUserSetUp.Box7Desc ?? "") == "" ? "" : objUserSetUp.Box7Desc;
        txtBox7Color.Text = Convert.ToString(objUserSetUp.Box7Color ?? "") == "" ? "058dab" : objUserSetUp.Box7Color;
        txtBox8Title.Text = Convert.ToString(objUserSetUp.Box8Title ?? "") == "" ? "" : objUserSetUp.Box8Title;
        txtBox8Desc.Text = Convert.ToString(objUserSetUp.Box8Desc ?? "") == "" ? "" : objUserSetUp.Box8Desc;
        txtBox8Color.Text = Convert.ToString(objUserSetUp.Box8Color ?? "") == "" ? "ab7905" : objUserSetUp.Box8Color;
        txtBox9Title.Text = Convert.ToString(objUserSetUp.Box9Title ?? "") == "" ? "" : objUserSetUp.Box9Title;
        txtBox9Desc.Text = Convert.ToString(objUserSetUp.Box9Desc ?? "") == "" ? "" : objUserSetUp.Box9Desc;
        txtBox9Color.Text = Convert.ToString(objUserSetUp.Box9Color ?? "") == "" ? "ed8653" : objUserSetUp.Box9Color;
        // The axis label titles follow the same null-to-empty rule as the range and title fields.
        txtLabelXTitle.Text = Convert.ToString(objUserSetUp.LabelXTitle ?? "") == "" ? "" : objUserSetUp.LabelXTitle;
        txtLabelYTitle.Text = Convert.ToString(objUserSetUp.LabelYTitle ?? "") == "" ? "" : objUserSetUp.LabelYTitle;
        // Both strings start empty and are filled by reference in the next call; they become the
        // title and order of the log table.
        string sMenuOrder = string.Empty;
        string sMenuTitle = string.Empty;
        // The literal suffix is handed in together with the settings menu key, and the call
        // returns the menu title and order by reference.
        General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref sMenuTitle, ref sMenuOrder, "-> 9 Box SetUp");
        // The table is created empty here and gets one row for each InsertUpdateDt call that
        // follows.
        DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable(sMenuTitle, sMenuOrder);


        // The checkbox is logged under its own Text as the label, and its state is written as the
        // words "checked" or "unchecked" rather than as a Boolean or the stored "Y"/"N" style
        // value. The trailing "I" and "2" arguments are the same on every row in this method.
        SettingsLog.InsertUpdateDt(dtSettingsLog, chkGenerate9BoxSetUp.Text, chkGenerate9BoxSetUp.ClientID, (chkGenerate9BoxSetUp.Checked ? "checked" : "unchecked"), "I", "2");
        // Each row carries a fixed label, the control's ClientID and its trimmed value. The
        // ClientID is read after the control is on the page, so it is the rendered id of the
        // control.
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Xaxis", ddlXaxis.ClientID, ddlXaxis.SelectedValue.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Yaxis", ddlYaxis.ClientID, ddlYaxis.SelectedValue.Trim(), "I", "2");
        // Values are trimmed only in the log. A stored range of " 10" would show in the text box
        // as " 10" but be logged as "10".
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col1Range1", txtCol1Range1.ClientID, txtCol1Range1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col1Range2", txtCol1Range2.ClientID, txtCol1Range2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col1Title", txtCol1Title.ClientID, txtCol1Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col2Range1", txtCol2Range1.ClientID, txtCol2Range1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col2Range2", txtCol2Range2.ClientID, txtCol2Range2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col2Title", txtCol2Title.ClientID, txtCol2Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col3Range1", txtCol3Range1.ClientID, txtCol3Range1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col3Range2", txtCol3Range2.ClientID, txtCol3Range2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Col3Title", txtCol3Title.ClientID, txtCol3Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row1Range1", txtRow1Range1.ClientID, txtRow1Range1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row1Range2", txtRow1Range2.ClientID, txtRow1Range2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row1Title", txtRow1Title.ClientID, txtRow1Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row2Range1", txtRow2Range1.ClientID, txtRow2Range1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row2Range2", txtRow2Range2.ClientID, txtRow2Range2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row2Title", txtRow2Title.ClientID, txtRow2Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row3Range1", txtRow3Range1.ClientID, txtRow3Range1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row3Range2", txtRow3Range2.ClientID, txtRow3Range2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Row3Title", txtRow3Title.ClientID, txtRow3Title.Text.Trim(), "I", "2");
        // Box rows are logged as title, description and colour for each box from 1 to 9. Any new
        // box field has to be added both to the fill block above and here so the log stays aligned
        // with the controls.
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box1Title", txtBox1Title.ClientID, txtBox1Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box1Desc", txtBox1Desc.ClientID, txtBox1Desc.Text.Trim(), "I", "2");
        // The colour is read back from the text box, so a box with no stored colour logs its
        // fallback. For example, a null Box1Color logs "c4b104", not an empty value.
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box1Color", txtBox1Color.ClientID, txtBox1Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box2Title", txtBox2Title.ClientID, txtBox2Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box2Desc", txtBox2Desc.ClientID, txtBox2Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box2Color", txtBox2Color.ClientID, txtBox2Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box3Title", txtBox3Title.ClientID, txtBox3Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box3Desc", txtBox3Desc.ClientID, txtBox3Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box3Color", txtBox3Color.ClientID, txtBox3Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box4Title", txtBox4Title.ClientID, txtBox4Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box4Desc", txtBox4Desc.ClientID, txtBox4Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box4Color", txtBox4Color.ClientID, txtBox4Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box5Title", txtBox5Title.ClientID, txtBox5Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box5Desc", txtBox5Desc.ClientID, txtBox5Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box5Color", txtBox5Color.ClientID, txtBox5Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box6Title", txtBox6Title.ClientID, txtBox6Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box6Desc", txtBox6Desc.ClientID, txtBox6Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box6Color", txtBox6Color.ClientID, txtBox6Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box7Title", txtBox7Title.ClientID, txtBox7Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box7Desc", txtBox7Desc.ClientID, txtBox7Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box7Color", txtBox7Color.ClientID, txtBox7Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box8Title", txtBox8Title.ClientID, txtBox8Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box8Desc", txtBox8Desc.ClientID, txtBox8Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box8Color", txtBox8Color.ClientID, txtBox8Color.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box9Title", txtBox9Title.ClientID, txtBox9Title.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box9Desc", txtBox9Desc.ClientID, txtBox9Desc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "Box9Color", txtBox9Color.ClientID, txtBox9Color.Text.Trim(), "I", "2");
        // The axis label titles are the last two rows, which matches the order in which they were
        // filled above.
        SettingsLog.InsertUpdateDt(dtSettingsLog, "LabelXTitle", txtLabelXTitle.ClientID, txtLabelXTitle.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingsLog, "LabelYTitle", txtLabelYTitle.ClientID, txtLabelYTitle.Text.Trim(), "I", "2");
        // The finished table is stored in view state under this key, which replaces any snapshot
        // left by an earlier call. Other code that reads this key gets the values as they were
        // displayed at load time, not any later edits the user makes in the controls.
        this.ViewState["dtPMS_9BoxSetUp"] = dtSettingsLog;
    }
    #endregion  
}
