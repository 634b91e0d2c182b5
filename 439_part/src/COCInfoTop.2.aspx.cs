/*
 * Shows whether each of eight profile sections is complete for the signed-in employee, by setting
 * a tick or block image for each section. Page load and the image click both call CheckEvery.
 * CheckEvery reads the user name and connection string from session, runs one parameterised query,
 * and maps the flags in the first returned row to image sources.
 */
using NorthWindSys;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class COCInfoTop : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Convert.ToString turns a missing session value into an empty string, so a null or empty
        // user name both redirect. The single-argument Redirect ends the response, so CheckEvery
        // is not reached.
        if (Convert.ToString(Session["UserName"]) == "")
            Response.Redirect("");

        
        CheckEvery();
    }
    protected void Image1_Click(object sender, ImageClickEventArgs e)
    {
        CheckEvery();
    }
    protected void CheckEvery()
    {
    // This throws if the session holds no connection string.
    NorthWind objEss = new NorthWind(Session["ConnectionString"].ToString());


        NorthWind.mPara temp1 = new NorthWind.mPara();
        temp1.spname = "COCIonTop";
        temp1.CommandType = CommandType.Text;
        // With a size of 10, user names longer than ten characters are cut to that length when
        // sent.
        SqlParameter SqlParam = new SqlParameter("@empid", SqlDbType.NVarChar, 10);
        SqlParam.Direction = ParameterDirection.Input;
        SqlParam.Value = Session["UserName"];
        temp1.sqlparam = new SqlParameter[1];
        temp1.sqlparam[0] = SqlParam;


        DataTable dstemp1 = new DataTable();
        dstemp1 = objEss.ExecuteReturnDataTable(temp1);
        // An empty result raises an exception instead of leaving the images at their markup
        // defaults.
        if (dstemp1.Rows.Count <= 0)
        {
            throw new Exception("Network error / Query Timeout");
        }
        // Only the first row is read. A section shows the tick only when its value converts to
        // exactly "1". A value of 0, DBNull (which converts to an empty string) or anything else
        // shows the block image. For example, Personal = 1 gives sucess.png.
        if (Convert.ToString(dstemp1.Rows[0]["Personal"]) == "1")
            imgPersonal.Src = "Images/sucess.png";
        else
            imgPersonal.Src = "Images/block.png";
        if (Convert.ToString(dstemp1.Rows[0]["Contact"]) == "1")
            imgContact.Src = "Images/sucess.png";
        else
            imgContact.Src = "Images/block.png";
        if (Convert.ToString(dstemp1.Rows[0]["Immigration"]) == "1")
            imgImmigration.Src = "Images/sucess.png";
        else
            imgImmigration.Src = "Images/block.png";
        if (Convert.ToString(dstemp1.Rows[0]["Driving"]) == "1")
            imgDriving.Src = "Images/sucess.png";
        else
            imgDriving.Src = "Images/block.png";
        if (Convert.ToString(dstemp1.Rows[0]["Family"]) == "1")
            imgFamily.Src = "Images/sucess.png";
        else
            imgFamily.Src = "Images/block.png";
        if (Convert.ToString(dstemp1.Rows[0]["Nominee"]) == "1")
            imgNominee.Src = "Images/sucess.png";
        else
            imgNominee.Src = "Images/block.png";
        if (Convert.ToString(dstemp1.Rows[0]["Skills"]) == "1")
            imgSkills.Src = "Images/sucess.png";
        else
            imgSkills.Src = "Images/block.png";
        // Languages is the last of the eight flags. Each section needs its own column and image
        // control, paired as in these blocks.
        if (Convert.ToString(dstemp1.Rows[0]["Languages"]) == "1")
            imgLanguages.Src = "Images/sucess.png";
        else
            imgLanguages.Src = "Images/block.png";
        
    }
}
