/*
 * Renders the interview rounds scheduled for the candidate and vacancy held in session as HTML
 * cards. On the first request Page_Load sets the master page heading and puts the markup from
 * FillInterviewScheduled_Literal into a literal control, and postbacks do not rebuild it. The
 * builder looks up the rounds through ClientLogin with session keys, writes a header showing the
 * vacancy code, then lays the rounds out two cards to a row.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CyleZa;
using System.Text;
using System.Web.Security;
using System.Data;


public partial class InterviewScheduled : System.Web.UI.Page
{
    ClientLogin objLogin = null;
    CandidateMasterCS objCandidateMaster = null;
    /// <summary>
    /// Shared buffer that FillInterviewScheduled_Literal replaces with a new instance on every
    /// call, so no markup carries over between calls.
    /// </summary>
    StringBuilder sb = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The master page must hold a Label with this ID; if FindControl finds none, the cast
        // gives null and setting Text throws.
        Label Title = (Label)this.Page.Master.FindControl("lblMasterName1");
        Title.Text = "View Interview Scheduled";
        // Only the first request runs the lookup and builds the markup.
        if (!IsPostBack)
        {
            Literal_InterviewScheduled.Text = FillInterviewScheduled_Literal();
        }
    }

    private string FillInterviewScheduled_Literal()
    {
        string Content = "";
        sb = new StringBuilder();
        // A missing session value becomes an empty provider name here, and ids of 0 on the next
        // line, because Convert maps null to those.
        objLogin = new ClientLogin(Convert.ToString(Session["ProviderName"]));
        // Only the first table of the returned data set is read, one row per scheduled round.
        DataTable dt = objLogin.getScheduledInterview(Convert.ToInt32(Session["CandidateID"]), Convert.ToInt32(Session["CandidateVacancyId"])).Tables[0];
        sb.Clear();
        sb.Append("<div class='card'>");
        sb.Append("<div class='card-header border-transparent'>");
        sb.Append("<div class='utf-headline-display-inner-item'>Interview Scheduled for Vacancy Code:-" + Convert.ToString(Session["CandidateJobCode"]) + "</div>");
        sb.Append("<div class='card-tools'>");
        sb.Append("</div>");
        sb.Append("</div>");
        // With no rows, the result holds only the header markup.
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Even indexes open a new row div before their card; odd indexes add a second card
                // to the row opened just before, and the check after the card closes it.
                if ((i % 2) == 0)
                {
                    sb.Append("<div class='row'>");
                    sb.Append("<div class='col-lg-5 col-md-6 col-sm-6 col-12'>");
                    sb.Append("<div class='small-box bg-info'>");
                    sb.Append("<a href = '#' class='small-box-footer'>");
                    sb.Append("<h2>" + Convert.ToString(dt.Rows[i]["PanelCatName"].ToString()) + "</h2>");
                    sb.Append("</a>");
                    sb.Append("<div class='inner'>");
                    sb.Append("<p>" + Convert.ToString(dt.Rows[i]["Emp_name"]) + "</p>");
                    // RoundDt is shown as day, abbreviated month name and four-digit year.
                    sb.Append("<p><i class='fa fa-calendar'></i> " + string.Format("{0:dd-MMM-yyyy}", dt.Rows[i]["RoundDt"]) + "</p>");
                    sb.Append("<p><i class='fa fa-clock'></i> " + string.Format("{0:hh:mm}", dt.Rows[i]["RoundTime"]) + "</p>");
                    sb.Append("</div>");
                    sb.Append("<a href = '#' class='small-box-footer'>");
                    // IntMode codes 1 to 4 each map to a mode label; any other value, including a
                    // missing one, leaves this footer anchor empty.
                    if (Convert.ToString(dt.Rows[i]["IntMode"]) == "1")
                    {
                        sb.Append("<li>Interview Mode :- Personal</li>");
                    }
                    else if (Convert.ToString(dt.Rows[i]["IntMode"]) == "2")
                    {
                        sb.Append("<li>Interview Mode :- Telephonic</li>");
                    }
                    else if (Convert.ToString(dt.Rows[i]["IntMode"]) == "3")
                    {
                        sb.Append("<li>Interview Mode :- Written</li>");
                    }
                    else if (Convert.ToString(dt.Rows[i]["IntMode"]) == "4")
                    {
                        sb.Append("<li>Interview Mode :- Video Call</li>");
                    }
                    sb.Append("</a>");
                    sb.Append("</div>");
                    sb.Append("</div>");
                }
                else
                {
                    // Second card of a pair: the same card markup as the even branch, without
                    // opening a row.
                    sb.Append("<div class='col-lg-5 col-md-6 col-sm-6 col-12'>");
                    sb.Append("<div class='small-box bg-info'>");
                    sb.Append("<a href = '#' class='small-box-footer'>");
                    sb.Append("<h2>" + Convert.ToString(dt.Rows[i]["PanelCatName"].ToString()) + "</h2>");
                    sb.Append("</a>");
                    sb.Append("<div class='inner'>");
                    sb.Append("<p>" + Convert.ToString(dt.Rows[i]["Emp_name"]) + "</p>");
                    sb.Append("<p><i class='fa fa-calendar'></i> " + string.Format("{0:dd-MMM-yyyy}", dt.Rows[i]["RoundDt"]) + "</p>");
                    sb.Append("<p><i class='fa fa-clock'></i> " + string.Format("{0:hh:mm}", dt.Rows[i]["RoundTime"]) + "</p>");
                    sb.Append("</div>");
                    sb.Append("<a href = '#' class='small-box-footer'>");
                    if (Convert.ToString(dt.Rows[i]["IntMode"]) == "1")
                    {
                        sb.Append("<li>Interview Mode :- Personal</li>");
                    }
                    else if (Convert.ToString(dt.Rows[i]["IntMode"]) == "2")
                    {
                        sb.Append("<li>Interview Mode :- Telephonic</li>");
                    }
                    else if (Convert.ToString(dt.Rows[i]["IntMode"]) == "3")
                    {
                        sb.Append("<li>Interview Mode :- Written</li>");
                    }
                    else if (Convert.ToString(dt.Rows[i]["IntMode"]) == "4")
                    {
                        sb.Append("<li>Interview Mode :- Video Call</li>");
                    }
                    sb.Append("</a>");
                    sb.Append("</div>");
                    sb.Append("</div>");
                }
                // An odd index means the current row now holds two cards, so it is closed.
                if ((i % 2) != 0)
                {
                    sb.Append("</div>");
                }
            }
            // An odd count leaves the last row open with a single card; for 3 rows, i=0 opens a
            // row, i=1 closes it, i=2 opens another, and this closes it.
            if ((dt.Rows.Count % 2) != 0)
            {
                sb.Append("</div>");
            }
        }
        Content = sb.ToString();
        return Content;
    }

}
