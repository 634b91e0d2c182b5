/*
 * Serves a workflow report page. On first load it reads a report type and an encoded,
 * "$"-separated parameter list from the query string and copies known name/value pairs into string
 * fields. The theme is applied before initialization. The Back button redirects to a URL held in a
 * hidden field, but only when that URL resolves to http or https on the current request's host.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineWorkFlow;

public partial class WF_WFReportViewer : System.Web.UI.Page
{
    ApproverWorkFlow objWF = null;
    WorkFlowRules objWorkFlowRules = null;
    DataSet ds = null;
    string Paralist = "";
    string mEmpCode = "";
    string ReportType = "";
    string mFilter = "";
    string mApprCode = "";
    string mModuleId = "";
    string mModuleName = "";
    string mLvlId = "";
    string mLvlName = "";
    string mFromDt = "";
    string mToDt = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Parsing runs only on the first request, so on postback these fields keep their
        // empty-string initial values.
        if (!IsPostBack)
        {
            string[] strSplit = new String[] { "$" };
            ReportType = Request.QueryString["ReportType"];
            Paralist = General.DecodeData(Request.QueryString["Paralist"]);

            if (Paralist != null)
            {
                // Tokens alternate name and value. For example, "mLvlId$3$mFilter$A" sets mLvlId
                // to "3" and mFilter to "A".
                string[] Parameter = Paralist.Split(strSplit, StringSplitOptions.None);
                // A known name takes the token after it as its value, a repeated name keeps its
                // last value, and unknown tokens are skipped.
                for (int i = 0; i < Parameter.Length; i++)
                {
                    if (Parameter[i] == "mFilter")
                    {
                        mFilter = Parameter[i + 1];
                    }
                    if (Parameter[i] == "mModule")
                    {
                        mModuleId = Parameter[i + 1];
                    }
                    if (Parameter[i] == "mModuleName")
                    {
                        mModuleName = Parameter[i + 1];
                    }
                    if (Parameter[i] == "mApprCode")
                    {
                        mApprCode = Parameter[i + 1];
                    }
                    if (Parameter[i] == "mLvlId")
                    {
                        mLvlId = Parameter[i + 1];
                    }
                    if (Parameter[i] == "mLvlName")
                    {
                        mLvlName = Parameter[i + 1];
                    }
                    if (Parameter[i] == "FromDt")
                    {
                        mFromDt = Parameter[i + 1];
                    }
                    if (Parameter[i] == "ToDt")
                    {
                        mToDt = Parameter[i + 1];
                    }
                }

            }
        }

    }
    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only during PreInit.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // A blank or whitespace-only value leaves the user on the page.
        if (hdnBackPage.Value.Trim() != "" && IsSameSiteUrl(hdnBackPage.Value.Trim()))
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }

    private bool IsSameSiteUrl(string url)
    {
        Uri target;
        // When the URL is relative, it is resolved against the current request URL, so "List.aspx"
        // maps to the same host. A URL that cannot be parsed returns false.
        if (!Uri.TryCreate(Request.Url, url, out target))
        {
            return false;
        }
        // Hosts are compared without regard to case, and ports are not compared.
        return (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
            && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
    }
}
