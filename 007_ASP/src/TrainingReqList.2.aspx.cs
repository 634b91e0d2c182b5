/*
 * On first load only, points the grid's data source at the configured connection, uses the session
 * rights to enable or disable Add New and Delete, then lists records or shows a message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineBGTraining.Class;
using SpineCommon;
using SpineCommon.Class;

public partial class Training_TrainingReqList : System.Web.UI.Page
{
    string Rights = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            SqlDataSource1.ConnectionString = objGenVar.DBConnString;

            Rights = objSession.RightsCode;
            string[] RightSet = Rights.Split('|');

            string[] Opt1 = RightSet[0].ToString().Split(':');
            string[] Opt2 = RightSet[1].ToString().Split(':');
            string[] Opt3 = RightSet[2].ToString().Split(':');
            string[] Opt4 = RightSet[3].ToString().Split(':');

            // Keeps the text after the first colon of the first pipe-separated segment; it needs
            // at least four characters for the Substring checks.
            Rights = Opt1[1];

            if (Rights.Substring(0, 2) != "11")
            {
                Menu1.Items[0].Enabled = false;
                Menu1.Items[1].Enabled = false;
            }

            // Example: "1101" keeps Add New but disables Delete.
            if (Rights.Substring(2, 2) != "11")
            {
                Menu1.Items[1].Enabled = false;
            }

            if (objGenVar.GblHRCode != "")
            {
                MakeListing();
            }
            else
            {
                lblMsg.Text = "No Employee Found...";
            }
        }
    }
}
