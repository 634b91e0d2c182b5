/*
 * Page helpers that join the checked utility values and show the date a number of days after
 * today.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;

using System.Web.UI.WebControls;

using SpineCommon;
using Microsoft.VisualBasic;

namespace BridaFen
{
    public partial class StdSetting : System.Web.UI.Page
    {
        private string GetSelectedRutilites()
        {
            // Only checked items are kept, in list order, joined with commas; if none are checked
            // the result is an empty string.
            var ds = chkAutoRunUtilities.Items.OfType<ListItem>().Where(x => x.Selected).Select(x => x.Value);
            return String.Join(",", ds);
        }

        private void R9DaysCount()
        {

            // Val reads only leading digits, so "abc" gives 0 and shows N.A; Convert.ToInt32 then
            // rounds half to even, so "2.5" becomes 2.
            if (Convert.ToInt32(Conversion.Val(txtR9XDays.Text)) > 0)
            {
                lblR9EmailDate.Text = "<b> " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(Convert.ToInt32(Conversion.Val( txtR9XDays.Text))), 6).ToString() + " </b>";
            }
            else { lblR9EmailDate.Text = "<b> N.A </b>"; }

        }
    }
}
