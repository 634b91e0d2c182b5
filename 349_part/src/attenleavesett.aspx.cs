/*
 * Loads the attendance settings for the provider stored in the session into checkboxes and radio
 * buttons, and writes them back when the user saves. On the first request, fillSettings reads the
 * settings through PayslipUserSetUp and checks each box whose stored value is "1". The two radio
 * groups are set only when the between-WOPH flag is on. On save, three tables of SetupType,
 * SetupValue and DisplayValue rows are built from the controls and passed to SaveUserSetup under
 * the groups "DayWork", "Swapping" and "PassWord", and the form is then reloaded. Any exception is
 * stored in GlobalFunctions.gException before redirecting to the error page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Data;
using SpineCommon;

public partial class Atten_AttenLeaveSett : System.Web.UI.Page
{
    /// <summary>
    /// Reassigned in fillSettings and btnSave_Click, each time with a new instance built from
    /// Session["Provider"]; no state carries between requests.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp=null;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Page_Load runs before btnSave_Click, so clearing the labels here still lets a save
        // message set later in the same request be shown.
        lblMsg.Text="";
        lblErrMsg.Text="";
        // Filling only on the first request keeps the user's posted control values intact until
        // btnSave_Click reads them.
        if (!IsPostBack)
        {
           this.fillSettings();
        }
    }

    private void fillSettings()
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getAttendanceSetting();

            // Convert.ToString turns null into an empty string, so any value other than "1",
            // including a missing one, leaves the box unchecked.
            chkGenerateDayInstance.Checked = (Convert.ToString(objUserSetUp.Atten_GenerateDayInstance)=="1"?true:false);
            chkMemoTimeOut.Checked = (Convert.ToString(objUserSetUp.Atten_ShowMemoTimeOnly) == "1" ? true : false);
            chkConsiderEarlyHrs.Checked = (Convert.ToString(objUserSetUp.Atten_ConsiderEarlyHrsNOT) == "1" ? true : false);
            chkhalfofmaxlatemark.Checked = (Convert.ToString(objUserSetUp.Atten_HalfOfMaxLateMark) == "1" ? true : false);
            chkBetweenWOPH.Checked = (Convert.ToString(objUserSetUp.Atten_BetweenWOPH) == "1" ? true : false);

            if (chkBetweenWOPH.Checked == true)
            {
                // Uses the same encoding CreateWebTable0 writes: "0" is absent, "1" is leave and
                // "2" is WOPH. Any other value leaves all three radio buttons as they were.
                switch (Convert.ToString(objUserSetUp.Atten_BetweenWOPHtoABS))
                {
                    case "0":
                        optAbs.Checked=true;
                        break;
                    case "1":
                        optLeave.Checked = true;
                        break;
                    case "2":
                        optWOPH.Checked = true;
                        break;
                }

                // Uses the encoding "0" all, "1" WO and "2" PH, mirroring the checks in
                // CreateWebTable0.
                switch (Convert.ToString(objUserSetUp.Atten_BetweenWOPHtoAll))
                {
                    case "0":
                        optAll.Checked = true;
                        break;
                    case "1":
                        optWO.Checked = true;
                        break;
                    case "2":
                        optPH.Checked = true;
                        break;
                }
            }

            chkSwapping.Checked = (Convert.ToString(objUserSetUp.Swapping) == "1" ? true : false);
            chkPasswrd.Checked = (Convert.ToString(objUserSetUp.Atten_PassWord) == "1" ? true : false);
         

            // Greys out the option tables when the flag is off. This runs only on the first load
            // and after a save, not when the checkbox is toggled.
            if (chkBetweenWOPH.Checked == false)
            {
                tblOption.Disabled = true;
                tbl1.BgColor = "#F5F5F5";
                tbl2.BgColor = "#F5F5F5";
            }
            else
            {
                tblOption.Disabled = false;
                tbl1.BgColor = "White";
                tbl2.BgColor = "White";
            }
        }
        catch (Exception err)
        {
            // Keeps the exception for the error page to read, then leaves this page.
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds the "DayWork" group as seven rows whose "1"/"0" flags match what fillSettings reads
    /// back. The radio rows are written even when the between-WOPH flag is off.
    /// </summary>
    private DataTable CreateWebTable0()
    {
        DataTable dtSoftSetup = new DataTable("WebSetUp");
        DataRow dr = null;


        dtSoftSetup.Columns.Clear();
        dtSoftSetup.Columns.Add("SetupType");
        dtSoftSetup.Columns.Add("SetupValue");
        dtSoftSetup.Columns.Add("DisplayValue");
        

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "GenerateDayInstance";
        dr["SetupValue"] = chkGenerateDayInstance.Checked ? "1" : "0";
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "ShowMemoTimeOnly";
        dr["SetupValue"] = chkMemoTimeOut.Checked ? "1" : "0";
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);


        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "ConsiderEarlyHrsNOT";
        dr["SetupValue"] = chkConsiderEarlyHrs.Checked ? "1" : "0";
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);


        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "HalfOfMaxLateMark";
        dr["SetupValue"] = chkhalfofmaxlatemark.Checked ? "1" : "0";
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "BetweenWOPH";
        dr["SetupValue"] = chkBetweenWOPH.Checked ? "1" : "0";
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "BetweenWOPHtoABS";
        // If no radio button in this group is checked, the last branch applies and "2" is saved.
        // For example, with optAbs and optLeave both unchecked, the row gets "2".
        if (optAbs.Checked==true)
        {
            dr["SetupValue"] = "0";
        }
        else if (optLeave.Checked==true)
        {
            dr["SetupValue"] = "1";
        }
        else
        {
            dr["SetupValue"] = "2";
        }
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "BetweenWOPHtoAll";
        // The checks run in the reverse order, so with neither optPH nor optWO checked, "0" (all)
        // is saved.
        if (optPH.Checked == true)
        {
            dr["SetupValue"] = "2";
        }
        else if (optWO.Checked == true)
        {
            dr["SetupValue"] = "1";
        }
        else
        {
            dr["SetupValue"] = "0";
        }
        dr["DisplayValue"] = "DayWork";
        dtSoftSetup.Rows.Add(dr);


        return dtSoftSetup;
    }

    /// <summary>
    /// Single-row "Swapping" group with the same three columns as CreateWebTable0.
    /// </summary>
    private DataTable CreateWebTable1()
    {
        DataTable dtSoftSetup = new DataTable("WebSetUp");
        DataRow dr = null;

        dtSoftSetup.Columns.Clear();
        dtSoftSetup.Columns.Add("SetupType");
        dtSoftSetup.Columns.Add("SetupValue");
        dtSoftSetup.Columns.Add("DisplayValue");

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "Swapping";
        dr["SetupValue"] = chkSwapping.Checked ? "1" : "0";
        dr["DisplayValue"] = "Swapping";
        dtSoftSetup.Rows.Add(dr);

        return dtSoftSetup;
    }

    /// <summary>
    /// Single-row "PassWord" group in the same layout.
    /// </summary>
    private DataTable CreateWebTable2()
    {
        DataTable dtSoftSetup = new DataTable("WebSetUp");
        DataRow dr = null;

        dtSoftSetup.Columns.Clear();
        dtSoftSetup.Columns.Add("SetupType");
        dtSoftSetup.Columns.Add("SetupValue");
        dtSoftSetup.Columns.Add("DisplayValue");

        dr = dtSoftSetup.NewRow();
        dr["SetupType"] = "PassWord";
        dr["SetupValue"] = chkPasswrd.Checked ? "1" : "0";
        dr["DisplayValue"] = "PassWord";
        dtSoftSetup.Rows.Add(dr);

        return dtSoftSetup;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // && short-circuits, so if one group's save returns false, the groups after it are not
            // attempted.
            if (objUserSetUp.SaveUserSetup(CreateWebTable0(), "DayWork")==true
                && objUserSetUp.SaveUserSetup(CreateWebTable1(),"Swapping")==true
                 && objUserSetUp.SaveUserSetup(CreateWebTable2(), "PassWord") == true)
            {
                lblMsg.Text = "Details saved successfully.";
                // Reloads the stored values and reapplies the enabled state and colours of the
                // option tables.
                this.fillSettings();
            }
            else
            {
                lblErrMsg.Text = "Can not save the details.";
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
