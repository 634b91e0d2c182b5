/*
 * Renders a read-only preview of a job description as an HTML table, built from the first row that
 * VacancyMaster.GetDesigJobDescDetails returns for the id in the "req" query string. Page_Load
 * decodes that id, keeps it in a hidden field, loads the data, and calls GetTR once for each
 * non-blank section. The resulting row fragments are gathered in sb and wrapped in a single table,
 * which is written to Literal1. Every failure path puts a message in lblMsg instead, and
 * Page_PreInit applies the theme before any of this runs.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;
using CyleZa;

public class Recr_JobDescPreview : System.Web.UI.Page
{
    #region Class Members

    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Literal Literal1;
    /// <summary>
    /// Holds the decoded job id, so the parsed value stays with the page after this first request.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnJobId;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Created anew on each initial load, using the session's "Provider" value; a missing session
    /// entry becomes an empty string through Convert.ToString.
    /// </summary>
    VacancyMaster objvacancy = null;
    /// <summary>
    /// Collects the row fragments from GetTR; its length later decides whether any table is emitted
    /// at all.
    /// </summary>
    StringBuilder sb = null;
    StringBuilder sbTable = null;

    #endregion

    #region Class Properties

    /// <summary>
    /// Casts the context profile to the default profile type; the cast throws if another profile
    /// class is configured.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)Context.ApplicationInstance;
        }
    }

    #endregion

    #region Class Events

    /// <summary>
    /// All work happens only on the first request, so a postback leaves the literal and labels as
    /// the view state restored them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["req"] != null)
                {
                    // The raw "req" value goes through General.DecodeData before use; the decoded
                    // text is stored, not the query-string form.
                    hdnJobId.Value = General.DecodeData(Request["req"]);

                    DataTable dt = new DataTable();

                    objvacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));

                    // Conversion.Val reads only the leading numeric part, so "42abc" gives 42 and
                    // non-numeric text gives 0. Convert.ToInt32 then rounds a fractional result to
                    // even, so 12.5 becomes 12.
                    dt = objvacancy.GetDesigJobDescDetails(Convert.ToInt32(Conversion.Val(hdnJobId.Value ?? "")));

                    if (dt != null)
                    {
                        if (dt.Rows.Count == 0)
                            lblMsg.Text = "Details not available";
                        else
                        {
                            sb = new StringBuilder();

                            // Only the first row is read, and a non-blank designation is appended
                            // to the existing Label1 caption after " - ".
                            if (Convert.ToString(dt.Rows[0]["DesigName"]).Trim() != "")
                                Label1.Text += " - " + Convert.ToString(dt.Rows[0]["DesigName"]).Trim();

                            if (Convert.ToString(dt.Rows[0]["JobPurpose"]).Trim() != "")
                            {
                                sb.Append(GetTR("Job Purpose", Convert.ToString(dt.Rows[0]["JobPurpose"]).Trim()));
                            }

                            // The combined section is added if any one of the three reporting
                            // fields has text. Inside it, each field contributes a bold caption
                            // and a trailing break only when it is non-blank, so an empty field
                            // leaves no label behind.
                            if (Convert.ToString(dt.Rows[0]["ImmReport"]).Trim() != ""
                                || Convert.ToString(dt.Rows[0]["NextLevelReport"]).Trim() != ""
                                  || Convert.ToString(dt.Rows[0]["subLevelReport"]).Trim() != "")
                            {
                                sb.Append(GetTR("Reporting Relationships",
                                    (Convert.ToString(dt.Rows[0]["ImmReport"]).Trim() != "" ? "<b>Your Immediate Superior</b> : " + Convert.ToString(dt.Rows[0]["ImmReport"]).Trim() + "<br />" : "")
                                    + (Convert.ToString(dt.Rows[0]["NextLevelReport"]).Trim() != "" ? "<b>Next Level Superior</b> : " + Convert.ToString(dt.Rows[0]["NextLevelReport"]).Trim() + "<br />" : "")
                                    + (Convert.ToString(dt.Rows[0]["subLevelReport"]).Trim() != "" ? "<b>Positions Reporting to You</b> : " + Convert.ToString(dt.Rows[0]["subLevelReport"]).Trim() + "<br />" : "")));
                            }

                            if (Convert.ToString(dt.Rows[0]["JobResp"]).Trim() != "")
                            {
                                sb.Append(GetTR("Job Responsibilities", Convert.ToString(dt.Rows[0]["JobResp"]).Trim()));
                            }

                            if (Convert.ToString(dt.Rows[0]["JobChallenge"]).Trim() != "")
                            {
                                sb.Append(GetTR("Major Challenges", Convert.ToString(dt.Rows[0]["JobChallenge"]).Trim()));
                            }

                            // Follows the same rule for decisions and recommendations: the section
                            // appears if either one is present, and each part is included on its
                            // own.
                            if (Convert.ToString(dt.Rows[0]["DeciExpected"]).Trim() != ""
                                || Convert.ToString(dt.Rows[0]["RecoExpected"]).Trim() != "")
                            {
                                sb.Append(GetTR("Decision Making Authority",
                                    (Convert.ToString(dt.Rows[0]["DeciExpected"]).Trim() != "" ? "<b>Decisions Expected</b> : " + Convert.ToString(dt.Rows[0]["DeciExpected"]).Trim() + "<br />" : "")
                                    + (Convert.ToString(dt.Rows[0]["RecoExpected"]).Trim() != "" ? "<b>Recommendations Expected</b> : " + Convert.ToString(dt.Rows[0]["RecoExpected"]).Trim() + "<br />" : "")));
                            }

                            if (Convert.ToString(dt.Rows[0]["jobKnow"]).Trim() != "")
                            {
                                sb.Append(GetTR("Knowledge", Convert.ToString(dt.Rows[0]["jobKnow"]).Trim()));
                            }

                            if (Convert.ToString(dt.Rows[0]["JobSkillsReq"]).Trim() != "")
                            {
                                sb.Append(GetTR("Skills", Convert.ToString(dt.Rows[0]["JobSkillsReq"]).Trim()));
                            }

                            if (Convert.ToString(dt.Rows[0]["JobAbilities"]).Trim() != "")
                            {
                                sb.Append(GetTR("Abilities", Convert.ToString(dt.Rows[0]["JobAbilities"]).Trim()));
                            }

                            if (Convert.ToString(dt.Rows[0]["jobTrainingReq"]).Trim() != "")
                            {
                                sb.Append(GetTR("Special Training Required", Convert.ToString(dt.Rows[0]["jobTrainingReq"]).Trim()));
                            }

                            // If every field was blank, no table is written and lblMsg stays
                            // empty, so the page shows only the title.
                            if (sb.Length > 0)
                            {
                                sbTable = new StringBuilder();

                                // The fixed 730px width leaves room for the 700px description
                                // spans that GetTR produces.
                                sbTable.Append("<table cellspacing='0' cellpadding='0' border='0' width='730px'>");

                                sbTable.Append(sb.ToString());

                                sbTable.Append("</table>");

                                Literal1.Text = sbTable.ToString();
                            }
                        }
                    }
                    else
                        lblMsg.Text = "Details not available";
                }
                else
                    lblMsg.Text = "Details not available";
            }
        }
        catch (Exception)
        {
            // Any exception during decoding, parsing or the data call shows this message, and any
            // partial output is not written to Literal1.
            lblMsg.Text = "Preview not available.";
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Returns five table rows: a 15px spacer, the heading with an icon, a horizontal rule, the
    /// description, and another spacer. Both strings are inserted as given, which is why callers
    /// can pass markup such as &lt;b&gt; and &lt;br /&gt;.
    /// </summary>
    private string GetTR(string mHeading, string mDescription)
    {
        try
        {
            StringBuilder sb = new StringBuilder();

            // When both strings are blank, an empty string comes back, so the caller appends
            // nothing.
            if (mHeading.Trim() != "" || mDescription.Trim() != "")
            {
                sb.Append("<tr>");
                sb.Append("<td style='height:15px'>");
                sb.Append("</td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td>");
                sb.Append("<span style='font-size:10.5pt'> ");
                sb.Append("<img src='../Images/menu_image.gif' width='10' height='12' /> ");
                sb.Append(mHeading);
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td>");
                sb.Append("<hr />");
                sb.Append("</td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td>");
                sb.Append("<span style='width:700px'>");
                sb.Append(mDescription);
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td style='height:15px'>");
                sb.Append("</td>");
                sb.Append("</tr>");
            }

            return sb.ToString();
        }
        catch (Exception)
        {
            // Swallows any failure, including a null argument on Trim, so that one bad section
            // adds nothing and Page_Load keeps going.
            return "";
        }
    }

    #endregion

    #region Override Methods

    /// <summary>
    /// For setting theme of this page
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Page.Theme assignment during PreInit or earlier, so the theme
        // must be set here rather than in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    #endregion

}
