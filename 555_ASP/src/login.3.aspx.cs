/*
 * Reads a single text setting from an XML file in the web application root for this page,
 * returning an empty string when the file is absent and "N.A" when loading or reading fails.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

public partial class _Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private string getNewFeatureSetting()
    {
        try
        {
            string newFeature = string.Empty;
            var xmlpath = HttpContext.Current.Server.MapPath("~/NewFeatureSettings.xml");
            if (System.IO.File.Exists(xmlpath))
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlpath);
                // If this path matches no node, enabled is null and the next line throws, so the
                // caller gets "N.A".
                var enabled = xmlDoc.SelectSingleNode("NewFeature/Setting/ShowNewFeature");
                newFeature = Convert.ToString(enabled.InnerText + "");
            }
            return newFeature;
        }
        catch (Exception ex)
        {
            return "N.A";
        }
    }
}
