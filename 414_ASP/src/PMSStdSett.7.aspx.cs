/*
 * Loads, shows and saves one company's PMS standard settings on an admin page: weightage and
 * multiplier text boxes, Y/N option checkboxes and a checkbox list built from stored labels. On
 * the first request setInit sets Save/Reset visibility and the ADD or EDIT mode, fills the
 * controls from the stored record for Session["comp_id"], then ApplyPmsSetting adjusts a caption
 * and the stretch-target section. btnSave_Click gathers the control values into a SpineStdSettss
 * and sends it to UpdtPmsStdSett. The mode is kept in hdMode between postbacks so a save knows
 * whether it adds or updates. Several session keys are read with ToString(), so each must be set
 * before the page runs, or a NullReferenceException follows.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Text;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineUserSetup;
using SpineCommon;
using SpineDbUpdate;
using SpineHtml;
using SpineCommonDal;
using SqlHelper;
using adminstrator;
using ESS;
using PMS;
using PMSCommon.Net;
using PMSCommon.Common;

   public partial class PMSStdSett : AdminPage
   {
      /// <summary>
      /// Runs in PreInit, the last stage at which ASP.NET lets a page's theme change; the user
      /// type, PMS flag and wallpaper come from session.
      /// </summary>
      protected override void OnPreInit(EventArgs e)
      {
         SetPageTheme(Session["utype"].ToString(), Session["with_pms"].ToString(), Session["wallpaper_def"].ToString());
      }
      protected void Page_Load(object sender, EventArgs e)
      {

         // Companies flagged "N" for PMS leave before any control is filled;
         // Response.Redirect(string) ends the response, so the rest of Page_Load does not run for
         // them.
         if (Session["with_pms"].ToString().Equals("N"))
            Response.Redirect("~/Elitehrms.aspx");

         // Controls are filled only on the first request; on postbacks they keep their view state,
         // so the user's edits reach btnSave_Click unchanged.
         if (!IsPostBack)
         {
            Page.Header.DataBind();
            setInit();
         }

         // These two are assigned on every request, postbacks included, not only on the first
         // load.
         divMenu.InnerHtml = iStr;
         divClock.InnerHtml = iScript;
      }

      /// <summary>
      /// Method is used to get the module and pass it to the Standard Setting page through the 
      /// Session["Module"] which is available in the AdminPage 
      /// </summary>
      protected void GoTo_Click(object sender, EventArgs e)
      {
         // The clicked button's own Text is the module code: "TRA" goes to the TRA main page and
         // any other text goes to the PMS main page.
         Button GoTo = (Button)sender;

         Session["Module"] = GoTo.Text;

         if (GoTo.Text.Equals("TRA"))
            Response.Redirect("~/TRA/Module/Main.aspx");
         else
            Response.Redirect("~/PMS/Module/Main.aspx");
      }

      private void setInit()
      {
         PageControlCommonSP pccSP = new PageControlCommonSP();

         LblMsg.Text = "";
         btnSave.Visible = false;

         #region Reset button and Save Button visibility

         // Session["Standard_Sett_Val"] decides the first choice of mode and buttons, but
         // FillStdSettRecord below sets hdMode again: EDIT when a record is found, ADD when none
         // is.
         if (IsStandardSettValueNotNull())
         {
            btnReset.Visible = false;
            btnSave.Visible = true;
            hdMode.Value = "EDIT";
         }
         else
         {
            btnReset.Visible = true;
            btnSave.Visible = true;
            hdMode.Value = "ADD";
         }
         #endregion

         SpineStdSettss oStanSett = pccSP.getPmsStdSett(Session["comp_id"].ToString());
         FillStdSettRecord(oStanSett);
         // Runs after the controls are filled from the stored record.
         ApplyPmsSetting();

      }

      private void ApplyPmsSetting()
      {
         PMSCommonLib pmsComLib = new PMSCommonLib();
         DataSet dsPmsSett;
         // A DataSet cached in Session["DsPmsSetting"] is preferred; btnSave_Click stores the
         // DataSet returned by a save there. A freshly loaded set is not put into the session
         // here.
         if (Session["DsPmsSetting"] == null)
         {
            dsPmsSett = pmsComLib.getPmsSettings(Session["comp_id"].ToString());
         }
         else
         {
            dsPmsSett = (DataSet)Session["DsPmsSetting"];
         }

         // Only the first row of the first table is read; a null set, no tables or no rows leave
         // the caption and stretch-target section as they are.
         if (dsPmsSett != null)
         {
            if (dsPmsSett.Tables.Count > 0)
            {
               PmsSettingsEntity PmsSetEnt = new PmsSettingsEntity();
               if (dsPmsSett.Tables[0].Rows.Count > 0)
               {
                  PmsSetEnt.FillPmsSettings(dsPmsSett.Tables[0].Rows[0]);
                  // The caption is replaced only when the setting has text; otherwise Label30
                  // keeps its markup text.
                  if (!string.IsNullOrEmpty(PmsSetEnt.CompanyPlanningSummaryExtCaption))
                     Label30.Text = PmsSetEnt.CompanyPlanningSummaryExtCaption;

                  stab.Visible = PmsSetEnt.IsShowStretchTarget;
               }
            }
         }
      }
      protected void btnSave_Click(object sender, System.EventArgs e)
      {
         DataSet ds;
         String mode;
         SpineStdSettss oStanSett;
         PageControlCommonSP pccSp;

         LblMsg.Text = "";

         oStanSett = new SpineStdSettss();
         mode = hdMode.Value;
         pccSp = new PageControlCommonSP();

         oStanSett.SCompId = Session["comp_id"].ToString();
         // Values are passed as trimmed strings with no numeric check here: employee goal and
         // competency map to the "50" weightage fields, appraiser goal and competency to the "GM"
         // ones.
         oStanSett.SWtgPls50 = txtEmpGoal.Text.Trim();
         oStanSett.SWtgMinus50 = txtEmpCom.Text.Trim();
         oStanSett.SWtgGM50 = txtAppGoal.Text.Trim();
         oStanSett.SWtgMinus50GM = txtAppCom.Text.Trim();
         oStanSett.SFDesc = "PMS";
         oStanSett.SNoteDesc = lblNote.Text.Trim();
         oStanSett.SModeFlag = mode;
         oStanSett.SIdocid = Session["good_id"].ToString();
         oStanSett.SUserName = Session["username"].ToString();
         oStanSett.SMULT_3_UP = txt3UP.Text.Trim();
         oStanSett.SMULT_3_TO_4_5 = txt3TO45.Text.Trim();
         oStanSett.SMULT_4_5_UP = txt45UP.Text.Trim();
         oStanSett.SMULT_4_TO_45 = txt4TO45.Text.Trim();
         oStanSett.SMULT_45_UP = txtUP45.Text.Trim();
         oStanSett.SMULT_35_UP = txtUP35.Text.Trim();

         oStanSett.SGoal_fields = new UserSetupSP().getGoalTable_Field(Session["comp_id"].ToString());

         // Each checkbox is stored as "Y" or "N", the same encoding FillStdSettRecord compares
         // against when it reads the record back.
         oStanSett.SHODComments = chkHODComments.Checked ? "Y" : "N";
         oStanSett.SPMSAppStartOnDate = ddlAppRatYes.SelectedValue;

         oStanSett.SGraceScoreDisp = chkGraceScoreDisp.Checked ? "Y" : "N";
         oStanSett.SWeightRating = chkShowWtgRating.Checked ? "Y" : "N";
         oStanSett.SPMSTargeValueDateCompforSelfGoal = chkPMSTargetValueDateCompforSelfGoal.Checked ? "Y" : "N";
         oStanSett.SHOD_SaveDraft_MailToEMP = chkAllowEmpAgreePMS.Checked ? "Y" : "N";
         oStanSett.SGoalBasedTask = chkGoalBasedTask.Checked ? "Y" : "N";
         oStanSett.SAllowEmpSelGoalFrmLib = chkAllowEmpSelGoalFrmLib.Checked ? "Y" : "N";
         oStanSett.SAllowAprSelGoalFrmLib = chkAllowAprSelGoalFrmLib.Checked ? "Y" : "N";
         oStanSett.SAllowHRSelGoalFrmLib = chkAllowHRSelGoalFrmLib.Checked ? "Y" : "N";
         oStanSett.SHODKSAKRAGoals = chkShowHODKSAKRAGoals.Checked ? "Y" : "N";
         oStanSett.SDescMand = chkDescMand.Checked ? "Y" : "N";
         oStanSett.DoNotAllowToActCal_GoalsInProc = chkDoNotAllowToActCal_GoalsInProc.Checked ? "Y" : "N";

         oStanSett.SHideEmpInfoForHOD = chkHideEmpInfoForHOD.Checked ? "Y" : "N";

         // Item labels and their selection flags go as two parallel "$"-terminated lists that
         // setCheckBoxList decodes by index.
         oStanSett.SLabelText = getLableText();
         oStanSett.SCheckBoxSelectValue = getChkBxSelectVals();

         oStanSett.SDefaultRatingforEmpTgt = txtDefaultWtgValue.Text;

         // The returned DataSet needs at least two tables; rows in the second table count as a
         // successful save, and if it has none no message appears and the mode stays the same.
         ds = pccSp.UpdtPmsStdSett(oStanSett);
         if (ds.Tables[1].Rows.Count > 0)
         {
            // The whole returned set becomes the cache ApplyPmsSetting reads, so its first table's
            // first row is what that method uses next time.
            Session["DsPmsSetting"] = ds;
            // After a first save the page switches to EDIT and hides Save; after an update Save
            // stays visible for further edits.
            if ("ADD".Equals(mode))
            {
               LblMsg.Text = "Standard Setting Record Added!";
               LblMsg.Visible = true;
               LblMsg.ForeColor = System.Drawing.Color.Red;
               btnSave.Visible = false;
               hdMode.Value = "EDIT";
            }
            else
            {
               LblMsg.Text = "Standard Setting Record Updated!";
               LblMsg.Visible = true;
               LblMsg.ForeColor = System.Drawing.Color.Red;
               btnSave.Visible = true;
               hdMode.Value = "EDIT";
            }
         }
      }

      /// <summary>
      /// Appends every item's text followed by "$", e.g. items "A" and "B" give "A$B$"; an empty
      /// list gives "".
      /// </summary>
      private String getLableText()
      {
         StringBuilder sbText = new StringBuilder();

         for (int i = 0; i < CheckBoxList1.Items.Count; i++)
         {
            sbText.Append(CheckBoxList1.Items[i].Text);
            sbText.Append("$");
         }
         return sbText.ToString();
      }
      /// <summary>
      /// One "1" or "0" per item in list order, each followed by "$", e.g. "A" checked and "B" not
      /// give "1$0$".
      /// </summary>
      private String getChkBxSelectVals()
      {
         StringBuilder sbText = new StringBuilder();

         for (int i = 0; i < CheckBoxList1.Items.Count; i++)
         {
            if (CheckBoxList1.Items[i].Selected)
            {
               sbText.Append("1");
            }
            else { sbText.Append("0"); }
            sbText.Append("$");
         }
         return sbText.ToString();
      }


      protected void btnReset_Click(object sender, System.EventArgs e)
      {
         ResetAllFields();
      }

      /// <summary>
      /// Zeroes the fields and sets ADD, then reloads the stored record; if one is found
      /// FillStdSettRecord sets EDIT again and overwrites the zeroed values.
      /// </summary>
      private void ResetAllFields()
      {
         UserSetupSP pccSP = new UserSetupSP();
         SpineStdSettss oStanSett;

         txtNotes.Text = "";
         txtAppGoal.Text = "0";
         txtEmpGoal.Text = "0";
         txtAppCom.Text = "0";
         txtEmpCom.Text = "0";
         btnSave.Visible = true;
         btnReset.Visible = false;
         hdMode.Value = "ADD";
         ddlAppRatYes.SelectedValue = "0";

         txt3UP.Text = "0";
         txt3TO45.Text = "0";
         txt45UP.Text = "0";
         txt4TO45.Text = "0";
         txtUP45.Text = "0";
         txtUP35.Text = "0";

         oStanSett = pccSP.getPmsStdSett(Session["comp_id"].ToString());
         FillStdSettRecord(oStanSett);
      }

      private void FillStdSettRecord(SpineStdSettss oSpineStandSett)
      {
         // A null record means nothing is stored for the company yet, so the page stays in ADD
         // mode with only Save shown.
         if (oSpineStandSett == null)
         {
            LblMsg.Text = "";
            btnReset.Visible = false;
            btnSave.Visible = true;
            hdMode.Value = "ADD";
         }
         else
         {
            hdMode.Value = "EDIT";
            txtNotes.Text = oSpineStandSett.Snote_desc;
            txtEmpGoal.Text = oSpineStandSett.Swtg_pls_50;
            txtEmpCom.Text = oSpineStandSett.Swtg_minus_50;
            txtAppGoal.Text = oSpineStandSett.Swtg_gm_50;
            txtAppCom.Text = oSpineStandSett.Swtg_minus_50_gm;
            txt3UP.Text = oSpineStandSett.Sm_3_up;
            txt3TO45.Text = oSpineStandSett.Sm_3_To_45;
            txt45UP.Text = oSpineStandSett.Sm_45_up;
            txt4TO45.Text = oSpineStandSett.Sm_4_To_45;
            txtUP45.Text = oSpineStandSett.Sm_up_45;
            txtUP35.Text = oSpineStandSett.Sm_up_35;
            // Only an exact "Y" checks a box; "N", any other value or null leaves it unchecked.
            chkHODHRCommToEmpRpt.Checked = oSpineStandSett.SHODHRCmtsToEmp == "Y" ? true : false;
            chkHODCommToEmpRpt.Checked = oSpineStandSett.SHODCmtsToEmp == "Y" ? true : false;
            ddlAppRatYes.SelectedValue = oSpineStandSett.SPMSAppStartOnDate;


            chkGraceScoreDisp.Checked = oSpineStandSett.SGraceScoreDisp == "Y" ? true : false;
            chkShowWtgRating.Checked = oSpineStandSett.SWeightRating == "Y" ? true : false;
            chkPMSTargetValueDateCompforSelfGoal.Checked = oSpineStandSett.SPMSTargeValueDateCompforSelfGoal == "Y" ? true : false;
            chkAllowEmpAgreePMS.Checked = oSpineStandSett.SHOD_SaveDraft_MailToEMP == "Y" ? true : false;
            chkGoalBasedTask.Checked = oSpineStandSett.SGoalBasedTask == "Y" ? true : false;
            chkAllowEmpSelGoalFrmLib.Checked = oSpineStandSett.SAllowEmpSelGoalFrmLib == "Y" ? true : false;
            chkAllowAprSelGoalFrmLib.Checked = oSpineStandSett.SAllowAprSelGoalFrmLib == "Y" ? true : false;
            chkAllowHRSelGoalFrmLib.Checked = oSpineStandSett.SAllowHRSelGoalFrmLib == "Y" ? true : false;
            chkShowHODKSAKRAGoals.Checked = oSpineStandSett.SHODKSAKRAGoals == "Y" ? true : false;
            chkDescMand.Checked = oSpineStandSett.SDescMand == "Y" ? true : false;
            chkDoNotAllowToActCal_GoalsInProc.Checked = oSpineStandSett.DoNotAllowToActCal_GoalsInProc == "Y" ? true : false;

            chkHideEmpInfoForHOD.Checked = oSpineStandSett.SHideEmpInfoForHOD == "Y" ? true : false;
            setCheckBoxList(oSpineStandSett.SLabelText, oSpineStandSett.SCheckBoxSelectValue);
            txtDefaultWtgValue.Text = oSpineStandSett.SDefaultRatingforEmpTgt;
         }

      }

      /// <summary>
      /// True whenever the session key exists, whatever its value.
      /// </summary>
      private Boolean IsStandardSettValueNotNull()
      {
         if (Session["Standard_Sett_Val"] != null)
         {
            return true;
         }
         else
            return false;
      }
      /// <summary>
      /// Both arguments must be non-null. Splitting "A$B$" and "1$0$" gives a trailing empty label
      /// that the Trim/Length test skips, so item "A" is added selected and "B" unselected.
      /// </summary>
      private void setCheckBoxList(String LabelText, String CheckBoxSelectText)
      {
         String s = null;
         String[] str = LabelText.Split('$');
         String[] selected_str = CheckBoxSelectText.Split('$');
         Boolean b_flag = false;
         for (int i = 0; i < str.Length; i++)
         {
            s = (str[i]).Trim();
            if (s.Length > 0)
            {
               b_flag = true;
               // The untrimmed label is added; the same index i then picks the selection flag and
               // CheckBoxList1.Items[i], so selected_str needs an entry at every index that has a
               // non-blank label.
               CheckBoxList1.Items.Add(str[i]);
               if (selected_str[i].Equals("1"))
               {
                  CheckBoxList1.Items[i].Selected = true;
               }
            }
         }
         // The panel is shown only when at least one non-blank label was added.
         if (b_flag)
         {
            PnlKeyToggle.Visible = true;
         }
         else
         {
            PnlKeyToggle.Visible = false;
         }

      }

      /// <summary>
      /// Only checking the box raises a message; unchecking it shows nothing.
      /// </summary>
      protected void chkHideEmpInfoForHOD_CheckedChanged(object sender, EventArgs e)
      {

         if (chkHideEmpInfoForHOD.Checked == true)
         {

            String res = "<script language='javascript' > alert ( '" + "Note:Empolyee details are not available to Manager Module and Manager Authentication is not mandatory while Forwarding/Remarks through manager authentication.') </script> ";

            // The "clientScript" key lets this alert be registered at most once per request.
            if (!Page.ClientScript.IsClientScriptBlockRegistered("clientScript"))
            {
               Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "clientScript", res, false);
            }
         }
         
      }
   }
