/*
 * Fills ASP.NET drop-down lists with fixed recruitment options and converts interview modes
 * between numeric codes and display labels. Each fill method clears the list, adds its items, then
 * selects a default by value. getInterviewMode and getInterviewModeID use the same four code-label
 * pairs as fillInterviewMode, so a selected value can be turned into its label and back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public class RecruitmentCommon
{
	public RecruitmentCommon()
	{
	}

    #region DropdownFillFunctions

    public static void fillInterviewStatus(DropDownList drp)
    {
        // Clearing first keeps repeated calls on the same list from adding the items twice.
        drp.Items.Clear();
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("Yes", "1"));
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("No", "2"));
        // Setting Text selects the item whose value is "2", so "No" is the default.
        drp.Text = "2";
    }

    public static void fillVisibleOnDesk(DropDownList drp)
    {
        drp.Items.Clear();
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("No", "0"));
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("Yes", "1"));
        // The default is "Yes" even though "No" is listed first.
        drp.Text = "1";
    }

    public static void fillInterviewMode(DropDownList drp)
    {
        drp.Items.Clear();
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("Personal", "1"));
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("Tele", "2"));
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("Written", "3"));
        drp.Items.Add(new System.Web.UI.WebControls.ListItem("Video Call", "4"));
        drp.Text = "1";
    }

    public static string getInterviewMode(string ModeID)
    {
        try
        {
            string InterviewMode = "";
            // A code that matches no branch, such as "5" or null, yields the empty string.
            if (ModeID == "1")
            {
                InterviewMode = "Personal";
            }
            else if (ModeID == "2")
            {
                InterviewMode = "Tele";
            }
            else if (ModeID == "3")
            {
                InterviewMode = "Written";
            }
            else if (ModeID == "4")
            {
                InterviewMode = "Video Call";
            }
            return InterviewMode;
        }
        catch (Exception ex)
        {
            return "";
        }
    }

    public static string getInterviewModeID(string InterviewMode)
    {
        try
        {
            string ModeID = "";
            // Matching is exact and case-sensitive, so "tele" returns "".
            if (InterviewMode == "Personal")
            {
                ModeID = "1";
            }
            else if (InterviewMode == "Tele")
            {
                ModeID = "2";
            }
            else if (InterviewMode == "Written")
            {
                ModeID = "3";
            }
            else if (InterviewMode == "Video Call")
            {
                ModeID = "4";
            }
            return ModeID;
        }
        catch (Exception ex)
        {
            return "";
        }
    }
    #endregion
}
