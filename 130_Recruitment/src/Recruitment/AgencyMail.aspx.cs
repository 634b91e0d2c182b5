/*
 * Lists external recruitment agencies in a paged grid and emails a chosen vacancy's details to
 * every agency row the user has ticked. Page_Load binds the grid's data source on the first
 * request only, and the paging handler binds it again. The ticked rows are read back from the
 * grid's checkboxes and cells. btnSendMail_Click takes the vacancy id from txtJobHead, builds an
 * HTML body with MailTemplate and reads the sender address from the web setup. It then sends one
 * mail per ticked row that has an email address, taking that address from cell 7.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using CyleZa;
using HRUserSetup;
using SpineCommon;

namespace Recruitment
{
    public partial class AgencyMail : System.Web.UI.Page
    {
        /// <summary>
        /// Page-level objects that are created afresh inside the handlers on each request, so no
        /// state in them carries over between postbacks.
        /// </summary>
        ExtReferenceMaster objExtReferenceMaster = null;
        VacancyMaster objvacancy = null;
        /// <summary>
        /// Reset by every MailTemplate call, so each body starts empty.
        /// </summary>
        StringBuilder sb = null;
        PayslipUserSetUp objWebsetup = null;


        protected void Page_Load(object sender, EventArgs e)
        {
            // Clears any message from the previous request, so only messages raised in this
            // request are shown.
            lblMsg.Text = "";
            if (!IsPostBack)
            {
                // The "mnusr" query value is optional; when it is absent, an empty string is
                // passed instead of null.
                LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Send Email to Recruitment Agencies");
                General.GetCurrentEmp();
                // Runs the role check before any data is bound on the first load.
                General.ValidateRoleEmp("3,15");
                objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
                // The data source is passed by ref so the filled SqlDataSource1 feeds GridView1;
                // later postbacks rely on view state unless paging rebinds.
                ExtReferenceMaster.FillListExtReferenceMaster(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                GridView1.PageSize = General.GridPageSize;
            }

           
        }


        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
                Response.Redirect("~/ErrorPage.aspx");
            }
        }

        protected void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            int i = 0;
            // The header checkbox's new state decides which branch runs.
            CheckBox chkclEmp = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (chkclEmp.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkclEmp = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    // Select-all skips rows whose first cell is disabled, but clearing (below)
                    // unticks every row.
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        chkclEmp.Checked = true;
                    }
                }
            }
            else if (chkclEmp.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkclEmp = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkclEmp.Checked = false;
                }
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // RowIndex is -1 for header and footer rows, so only they get column renaming.
            if (e.Row.RowIndex == -1)
            {
                for (int k = 0; k < e.Row.Cells.Count; k++)
                {
                    // Header text comes from the data field names, matched in lower case; e.g.
                    // "OrgName" becomes "Company Name" at 15% width.
                    switch (e.Row.Cells[k].Text.ToLower())
                    {
                        case "refid":
                            e.Row.Cells[k].Visible = false;
                            break;
                        case "orgname":
                            e.Row.Cells[k].Text = "Company Name";
                            e.Row.Cells[k].Width = Unit.Percentage(15);
                            break;
                        case "contactperson":
                            e.Row.Cells[k].Text = "Contact Person";
                            e.Row.Cells[k].Width = Unit.Percentage(15);
                            break;
                        case "phoneno":
                            e.Row.Cells[k].Text = "Phone No";
                            e.Row.Cells[k].Width = Unit.Percentage(15);
                            break;
                        case "mobileno":
                            e.Row.Cells[k].Text = "Mobile No";
                            e.Row.Cells[k].Width = Unit.Percentage(15);
                            break;
                        case "emailadd":
                            e.Row.Cells[k].Text = "Email";
                            e.Row.Cells[k].Width = Unit.Percentage(15);
                            break;
                        case "websitename":
                            e.Row.Cells[k].Text = "Website URL";
                            e.Row.Cells[k].Width = Unit.Percentage(15);
                            break;
                    }
                }
            }
            else if (e.Row.RowIndex > -1)
            {
                // Hides data cell 3 in every data row; the header hides the "refid" column by
                // name, so that column is meant to sit at index 3.
                e.Row.Cells[3].Visible = false;
            }
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count == 0)
            {
                // Shown when the bound source returned no agencies.
                Message.ShowInfo(this, "No details available", "Info");
            }
        }

        protected void GridView1_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds the source after a page change so the grid shows the new page's rows.
            objExtReferenceMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
            ExtReferenceMaster.FillListExtReferenceMaster(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
        }

        /// <summary>
        /// Returns the text of cell 3 for each ticked row, each followed by a comma. For example,
        /// rows with ids 5 and 9 ticked give "5,9,". If nothing is ticked, the result is an empty
        /// string.
        /// </summary>
        private string ReturnSelecteID()
        {
            CheckBox ApplId;
            string chkitem = "";
            for (int count = 0; count < GridView1.Rows.Count; count++)
            {
                ApplId = (CheckBox)GridView1.Rows[count].FindControl("chkItem");
                if ((ApplId.Checked))
                {
                    chkitem = chkitem + GridView1.Rows[count].Cells[3].Text + ",";
                }

            }
            return chkitem;

        }

        private void Page_PreInit(object sender, EventArgs e)
        {
            // A page theme can only be set in PreInit; setting it later in the page life cycle
            // throws.
            this.Page.Theme = General.LoadTheme();
        }

        protected void hdnVacancyId_ValueChanged(object sender, EventArgs e)
        {
            // Copies the value chosen on the client into the visible text box, which
            // btnSendMail_Click then parses.
            txtJobHead.Text = hdnVacancyId.Value;
        }

        protected void btnSendMail_Click(object sender, EventArgs e)
        {
            CheckBox chkclEmp;
            string s;
            string sMailBody = string.Empty;
            string sSubject = string.Empty;
            string sToEmail = string.Empty;
            string sFromEmail = string.Empty;
            string sEmail = string.Empty;
            int MsgCount = 0;

            // Without a chosen vacancy nothing is sent and the user is prompted instead.
            if (txtJobHead.Text != "")
            {
                s = txtJobHead.Text;
                // The vacancy id is taken from the second '-'-separated part of the text; for
                // example, "Clerk-42" yields 42. Text without a '-' or with a non-numeric second
                // part makes the conversion below throw.
                string[] sValD = s.Split('-');

                sSubject = "New Requirement from : " + Convert.ToString(Session["CompanyName"]);
                sMailBody = MailTemplate(Convert.ToInt32(sValD[1]));

                MsgCount = 0;
                objWebsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // Loads the setup record so AdminEmailAdd is filled before it is read as the
                // sender address.
                objWebsetup.GetOtherWebUserSetup();
                sFromEmail = objWebsetup.AdminEmailAdd;
                // Tracks whether any row was ticked, separately from whether any mail succeeded.
                bool flagCheck = false;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkclEmp = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chkclEmp.Checked == true)
                    {
                        flagCheck = true;
                        // Cell 7 holds the agency's email address; ticked rows with an empty cell
                        // still count as selected but send nothing.
                        sEmail = GridView1.Rows[i].Cells[7].Text;
                        if (sEmail != "")
                        {
                            if (GlobalFunctions.SendEMail(sFromEmail, sEmail, sSubject, sMailBody, true) == true)
                            {
                                // Only sends that SendEMail reports as successful are counted, so
                                // "0 mails sent." can appear even when rows were ticked.
                                MsgCount++;
                            }
                        }
                    }
                }
                if (flagCheck == false)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }
                else
                {
                    Message.ShowSuccess(this, MsgCount.ToString() + " mails sent.", "Success");
                }
            }
            else
            {
                Message.ShowInfo(this, "Select the vacancy for which you want to send Email.", "Info");
            }

        }

        /// <summary>
        /// Builds the HTML body as one bold labelled line per vacancy field, loaded by id through
        /// VacancyMaster. A field is skipped when it is empty.
        /// </summary>
        private string MailTemplate(int mVacancyId)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append("We have following requirements.<br/>");
                objvacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
                objvacancy.VacancyId = mVacancyId;
                objvacancy.CallFillVacancyMaster(objvacancy.VacancyId);
                // NoPost is converted to a string before the emptiness check, so any value that
                // converts to non-empty text is shown.
                if (Convert.ToString((objvacancy.NoPost)) != "")
                {
                    sb.Append("No of Post :<b>");
                    sb.Append(Convert.ToString((objvacancy.NoPost)));
                    sb.Append("</b><br/>");
                }
                if (objvacancy.Location != "")
                {
                    sb.Append("Location :<b>");
                    sb.Append(objvacancy.Location);
                    sb.Append("</b><br/>");
                }
                if (objvacancy.Quali != "")
                {
                    sb.Append("Qualification :<b>");
                    sb.Append(objvacancy.Quali);
                    sb.Append("</b><br/>");
                }

                if (objvacancy.JobHead != "")
                {
                    sb.Append("Job Title :<b>");
                    sb.Append(objvacancy.JobHead);
                    sb.Append("</b><br/>");
                }

                if (objvacancy.JobDesc != "")
                {
                    sb.Append("Job Description :<b>");
                    sb.Append(objvacancy.JobDesc);
                    sb.Append("</b><br/>");
                }

                if (objvacancy.Skills != "")
                {
                    sb.Append("Skills :<b>");
                    sb.Append(objvacancy.Skills);
                    sb.Append("</b><br/>");
                }

                // Experience appears if either part is positive; for example, 2 years and 0 months
                // gives "Experience :<b>2 Year(s) </b><br/>".
                if ((objvacancy.ReqExpYears > 0) || (objvacancy.ReqExpMonth > 0))
                {
                    sb.Append("Experience :<b>");
                    if (objvacancy.ReqExpYears > 0)
                    {
                        sb.Append(objvacancy.ReqExpYears);
                        sb.Append(" Year(s) ");
                    }
                    if (objvacancy.ReqExpMonth > 0)
                    {
                        sb.Append(objvacancy.ReqExpMonth);
                        sb.Append(" Month(s) ");
                    }
                    sb.Append("</b><br/>");
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                // Any failure while loading or formatting yields an empty body, and the caller
                // still sends mail with it.
                return "";
            }
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            // Returns to the vacancy master page with the IsBack flag and a fixed menu key in the
            // query string.
            Response.Redirect("vacancyMast.aspx?IsBack=Y&mnusr=menu__16303");
        }
    }
}
