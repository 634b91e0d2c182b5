/*
 * Shows the privacy policy text that RegType supplies in a label.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

    public partial class PrivacyPolicy : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Parameters to set for Privacy Policy
            RegType objRegType = new RegType();
            // The label text is replaced on every load, postbacks included, because nothing here
            // checks IsPostBack.
            LblPrivacyPolicyPageMessage0.Text = objRegType.Get_PrivacyPolicyMessage();
           
        }
    }
