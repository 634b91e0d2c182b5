/*
 * Supplies a per-row cell template for a data grid column. For item rows it builds a fixed-choice
 * drop-down list, preselects the entry matching the string given at construction, and adds the
 * list to the cell container. MID reports the child's ID once InstantiateIn has run. A separate
 * handler copies a bound column from a GridViewRow's data item into a hyperlink.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace WebComp
{
    public class BuildTemp: ITemplate
    {
        private ListItemType _type;
        /// <summary>
        /// mID stays empty until an item row is instantiated; from then on it holds "dp1".
        /// </summary>
        private string _column,mID = "";

        public string MID
        {
            get
            {
                return (mID);
            }

        }
         
        public BuildTemp(ListItemType mtype,System.Web.UI.Control mcontrol ,string mcol)
        {
            _type = mtype;
            _column = mcol;
         
        }

        void ITemplate.InstantiateIn(System.Web.UI.Control container)
        {
            // Only ListItemType.Item builds anything, so header, footer, alternating and edit rows
            // leave the container empty.
            switch (_type)
            {
                case ListItemType.Item:

                    DropDownList ht = new DropDownList();
                    ht.ID = "dp1";mID = "dp1";
                    ht.Width = 50;
                    ht.Items.Add("---");
                    ht.Items.Add("DP");
                    ht.Items.Add("ABS");
                    ht.Items.Add("LWP");
                    ht.Items.Add("CL");
                    ht.Items.Add("SL");
                    ht.Items.Add("PL");
                    ht.Items.Add("CO-");
                    ht.Items.Add("CO+");
                    ht.Items.Add("OL");
                    ht.Items.Add("WO");
                    ht.Items.Add("PH");
                    ht.Items.Add("EO");
                    ht.Items.Add("WOP");
                    ht.Items.Add("PHP");
                    ht.Text = _column;

                    container.Controls.Add(ht);
                    break;
            }
        }

        private void ht_DataBinding(Object sender, System.EventArgs e)
        {
            HyperLink l = (HyperLink)sender;
            GridViewRow row = (GridViewRow)l.NamingContainer;

            // Eval looks up the column name on the row's bound object. A DBNull result leaves the
            // link untouched.
            object dataValue = DataBinder.Eval(row.DataItem, _column);

            if (dataValue != System.DBNull.Value)
            {
                l.Text = dataValue.ToString();
                l.NavigateUrl = "http://www.booktitles.com";
            }
        }
    }
}
