/*
 * Lets a user view and edit headline text in a rich editor. On the first request it stops if the
 * page access check returns zero, then checks the employee role and loads stored headlines through
 * the filter. It joins the non-empty numbered messages with line breaks, appends the user message
 * and shows the result in the editor. Saving blanks the ten numbered messages, stores the editor
 * content as the user message and then redirects to the error page or reports success.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.Text;

public partial class HeadLines : System.Web.UI.Page
{
    #region "Global Vaiables"
        /// <summary>
        /// A new filter is created in Page_Load and in btnSave_Click, because a new page instance
        /// handles each request.
        /// </summary>
        BridaFen.ESSDataFilter objFilter;
    #endregion

    #region "Event Methods"

        protected void Page_Load(object sender, EventArgs e)
        {
            // Clears any status text left from an earlier save.
            lblMsg.Text = "";
            // Loading only on the first request keeps the user's edits. Page_Load runs before the
            // Save handler, so reloading would overwrite Editor1.Content before it is saved.
            if (!IsPostBack)
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                objFilter = new BridaFen.ESSDataFilter("");
                EmptyFill();

                objFilter.CallFill_Headlines();
                StringBuilder sbTemp = new StringBuilder();

                if (objFilter.Msg1 != "")
                    sbTemp.Append(objFilter.Msg1);
                // Only Msg1 has no break before it. For example, Msg1 "A", an empty Msg2 and Msg3
                // "C" give "A<br>C", while an empty Msg1 with Msg2 "B" gives "<br>B".
                if (objFilter.Msg2 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg2);
                }
                if (objFilter.Msg3 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg3);
                }
                if (objFilter.Msg4 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg4);
                }
                if (objFilter.Msg5 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg5);
                }
                if (objFilter.Msg6 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg6);
                }
                if (objFilter.Msg7 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg7);
                }
                if (objFilter.Msg8 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg8);
                }
                if (objFilter.Msg9 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg9);
                }
                if (objFilter.Msg10 != "")
                {
                    sbTemp.Append("<br>");
                    sbTemp.Append(objFilter.Msg10);
                }
                // UserMsg is appended with no break before it.
                sbTemp.Append(objFilter.UserMsg);
                Editor1.Content = sbTemp.ToString();
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            objFilter = new BridaFen.ESSDataFilter("");
            // The numbered messages are blanked so the merged editor text is saved in UserMsg
            // alone.
            objFilter.Msg1 = "";
            objFilter.Msg2 = "";
            objFilter.Msg3 = "";
            objFilter.Msg4 = "";
            objFilter.Msg5 = "";
            objFilter.Msg6 = "";
            objFilter.Msg7 = "";
            objFilter.Msg8 = "";
            objFilter.Msg9 = "";
            objFilter.Msg10 = "";
            // Double quotes become single quotes, so "x" is saved as 'x'.
            objFilter.UserMsg = Editor1.Content.Replace("\"", "'");
            objFilter.SaveFill_Headlines();
            lblMsg.Text = "Details saved.";
            // The filter reports a failure through its ex field instead of throwing.
            if (objFilter.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objFilter.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
            else
            {
                lblMsg.Text = "Details saved successfully.";
            }
        }

    #endregion

    #region "Methods"

        private void EmptyFill()
        {
        }
    #endregion

    
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Only clears the editor; nothing is saved.
        Editor1.Content = "";
        EmptyFill();
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
       // ASP.NET accepts a Page.Theme setting only up to PreInit.
       this.Page.Theme = General.LoadTheme();
    }
}
