/*
 * Holds the page's shared helper objects and ticks the employee check boxes whose values are
 * listed in a stored comma-separated setting.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

partial class StdSetting : System.Web.UI.Page
{
   
    ClsFeatureSetting ObjFeatSetting = new ClsFeatureSetting();
    ClsLeaveSetting objLSetting = new ClsLeaveSetting();
    /// <summary>
    /// Shared by the page's methods, starting as an empty table.
    /// </summary>
    DataTable _dTable = new DataTable();
    clsCoherent objclsCoherent = new clsCoherent();

    /// <summary>
    /// Splits the stored list on commas, skips empty parts, and selects the first item whose Value
    /// matches exactly; e.g. "12,,34," selects items 12 and 34. Null or empty input changes
    /// nothing, and existing selections are never cleared.
    /// </summary>
    public void BindEmpDetails()
    {
        string strEmployees = ObjFeatSetting.getshowEmpInfoEmployees;
        if (!string.IsNullOrEmpty(strEmployees))
        {
            string[] Emp = strEmployees.Split(',');
            foreach (string strEmp in Emp)
            {
                if (!string.IsNullOrEmpty(strEmp))
                {
                    foreach (ListItem liCBXItem in CheckBoxList1.Items)
                        if (liCBXItem.Value == strEmp)
                        {
                            liCBXItem.Selected = true;
                            break;
                        }

                }
            }
        }
    }
}
