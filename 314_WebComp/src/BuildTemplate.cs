/*
 * Builds the same drop-down cell as a grid item template, but with view state turned on so the
 * chosen entry is kept across postbacks. The column string passed to the constructor picks the
 * initially selected entry. MID exposes the control's ID after the first item row is built. The
 * DataBinding handler fills a hyperlink from a GridViewRow's data item.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebComp
{
    public class BuildTemplate : ITemplate
    {
        private ListItemType _type;
        private string _column,mID = "";

        public string MID
        {
            get
            {
                return (mID);
            }

        }
               
        public BuildTemplate(ListItemType mtype, string mcol)
        {
            _type = mtype;
            _column = mcol;

        }

        void ITemplate.InstantiateIn(System.Web.UI.Control container)
        {
            switch (_type)
            {
                case ListItemType.Item:

                    DropDownList ht = new DropDownList();
                    ht.EnableViewState = true;                    
                    // Every row gets the same ID. When the container sits inside a grid row, which
                    // is a naming container, each row's ClientID still differs.
                    ht.ID = "dp1"; mID = ht.ID;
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
                    // Setting Text on a list control selects the item whose value equals _column.
                    // For example, "CL" selects the fifth entry, after ---, DP, ABS and LWP.
                    ht.Text = _column;

                    container.Controls.Add(ht);
                    break;               
            }
        }

        private void ht_DataBinding(Object sender, System.EventArgs e)
        {
            HyperLink l = (HyperLink)sender;
            // The casts require the sender to be a HyperLink whose nearest naming container is a
            // GridViewRow. Any other sender or container throws InvalidCastException.
            GridViewRow row = (GridViewRow)l.NamingContainer;

            object dataValue = DataBinder.Eval(row.DataItem, _column);

            if (dataValue != System.DBNull.Value)
            {
                l.Text = dataValue.ToString();
                l.NavigateUrl = "http://www.booktitles.com";
            }
        }
    }
}
