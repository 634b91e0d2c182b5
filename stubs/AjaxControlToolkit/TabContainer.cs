// A stand-in for AjaxControlToolkit's TabContainer (the toolkit is not served here), not the real product: renders its tab panels one after another.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Unlike the toolkit, which raises ActiveTabChanged only when a postback reports a newly
    /// chosen tab, this stub raises it whenever code sets a different ActiveTabIndex.
    /// </summary>
    [ParseChildren(typeof(TabPanel)), PersistChildren(false)]
    public class TabContainer : WebControl
    {
        public TabContainer() : base(HtmlTextWriterTag.Div) { }

        public event EventHandler ActiveTabChanged;

        public bool AutoPostBack { get; set; }
        public string OnClientActiveTabChanged { get; set; }
        public bool OnDemand { get; set; }

        public int ActiveTabIndex
        {
            get { object o = ViewState["ActiveTabIndex"]; return o == null ? 0 : (int)o; }
            set
            {
                int old = ActiveTabIndex;
                ViewState["ActiveTabIndex"] = value;
                if (old != value && ActiveTabChanged != null) ActiveTabChanged(this, EventArgs.Empty);
            }
        }

        public List<TabPanel> Tabs
        {
            get
            {
                List<TabPanel> tabs = new List<TabPanel>();
                foreach (Control c in Controls) { TabPanel t = c as TabPanel; if (t != null) tabs.Add(t); }
                return tabs;
            }
        }

        public TabPanel ActiveTab
        {
            get { List<TabPanel> t = Tabs; int i = ActiveTabIndex; return i >= 0 && i < t.Count ? t[i] : null; }
            set { int i = Tabs.IndexOf(value); if (i >= 0) ActiveTabIndex = i; }
        }
    }
}
