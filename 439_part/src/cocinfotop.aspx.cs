/*
 * Points eight section hyperlinks at edit pages opened in the "Content1" target, and shows a
 * marker image beside each section named in the current employee's completion status. Every load
 * sets the links first, then CheckUserStatus hides all eight images and shows again those whose
 * section name is in the returned list. Clicking Image1 reruns the same check.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BridaFen;
using System.Web.UI.WebControls.WebParts;

public partial class COCInfoTop : System.Web.UI.Page
{
    /// <summary>
    /// Replaced with a new instance on each CheckUserStatus call.
    /// </summary>
    private EmpUserLogin objEmpUserLogin = null;

    #region PageEvents

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // A theme can only be assigned during PreInit; setting it later throws.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {       
        // Links are reassigned on every request, postbacks included.
        hypPersonal.Target = "Content1";
        hypPersonal.NavigateUrl = "EmpInfoEditList.aspx?coc=1&cInfo=UA==&ed=MA==";

        hypContact.Target = "Content1";
        hypContact.NavigateUrl = "EmpInfoEditList.aspx?coc=1&cInfo=Qw==&ed=MA==";

        hypImmigration.Target = "Content1";
        hypImmigration.NavigateUrl = "EmpInfoEditList.aspx?coc=1&cInfo=UGFzcw==&ed=MA==";

        hypDriving.Target = "Content1";
        hypDriving.NavigateUrl = "EmpInfoEditList.aspx?coc=1&cInfo=RA==&ed=MA==";

        hypFamily.Target = "Content1";
        hypFamily.NavigateUrl = "UpdateEmpDetails.aspx?coc=1&cinfo=ZmFtaWx5ZGV0YWlscw==&req=ZW1w";

        hypNominee.Target = "Content1";
        hypNominee.NavigateUrl = "UpdateEmpDetails.aspx?coc=1&cinfo=bm9taW5lZWRldGFpbHM=&req=ZW1w";

        hypSkills.Target = "Content1";
        hypSkills.NavigateUrl = "UpdateEmpDetails.aspx?coc=1&cinfo=c2tpbGxkZXRhaWxz&req=ZW1w";

        hypLanguages.Target = "Content1";
        hypLanguages.NavigateUrl = "UpdateEmpDetails.aspx?coc=1&cinfo=bGFuZ3VhZ2VkZXRhaWxz&req=ZW1w";

        CheckUserStatus();
    }

    private void CheckUserStatus()
    {
        List<string> lstUserStatus = null;
        objEmpUserLogin = new EmpUserLogin();
        // Hiding everything first means a section that has dropped out of the list loses its
        // image, even if an earlier request had shown it.
        imgPersonal.Visible = false;
        imgContact.Visible = false;
        imgImmigration.Visible = false;
        imgDriving.Visible = false;
        imgFamily.Visible = false;
        imgNominee.Visible = false;
        imgSkills.Visible = false;
        imgLanguages.Visible = false;
      
        objEmpUserLogin.emp_code = General.GetCurrentEmp();
        // Looks up status for the employee code set just above, passing an empty string.
        lstUserStatus = objEmpUserLogin.getUserCompletionStatus("");

        // A null list leaves all eight images hidden.
        if (lstUserStatus != null)
        {
            // Contains is an exact, case-sensitive match, so "personal" would not show this image.
            if (lstUserStatus.Contains("Personal")) { imgPersonal.Visible = true ; }
            if (lstUserStatus.Contains("Contact")) { imgContact.Visible = true; }
            if (lstUserStatus.Contains("Immigration")) { imgImmigration.Visible = true; }
            if (lstUserStatus.Contains("Driving")) { imgDriving.Visible = true; }
            if (lstUserStatus.Contains("Family")) { imgFamily.Visible = true; }
            if (lstUserStatus.Contains("Nominee")) { imgNominee.Visible = true; }
            if (lstUserStatus.Contains("Skills")) { imgSkills.Visible = true; }
            if (lstUserStatus.Contains("Languages")) { imgLanguages.Visible = true; }
        }
    }

    protected void Image1_Click(object sender, ImageClickEventArgs e)
    {
        // Refreshes the images without reloading the links.
        CheckUserStatus();
    }

    #endregion
}
