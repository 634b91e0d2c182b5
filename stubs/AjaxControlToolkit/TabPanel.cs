// A stand-in for AjaxControlToolkit's TabPanel (the toolkit is not served here), not the real product: a panel that renders its content in a div.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    [ParseChildren(true), PersistChildren(false)]
    public class TabPanel : WebControl
    {
        private ITemplate contentTemplate;
        private ITemplate headerTemplate;

        public TabPanel() : base(HtmlTextWriterTag.Div) { }

        /// <summary>
        /// HeaderText and HeaderTemplate are stored but never rendered in this stub, while the
        /// toolkit shows them as the tab's header.
        /// </summary>
        public string HeaderText { get; set; }
        public string OnClientClick { get; set; }

        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateInstance(TemplateInstance.Single)]
        public ITemplate HeaderTemplate { get { return headerTemplate; } set { headerTemplate = value; } }

        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateInstance(TemplateInstance.Single)]
        public ITemplate ContentTemplate
        {
            get { return contentTemplate; }
            set
            {
                contentTemplate = value;
                if (value != null) value.InstantiateIn(this);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!Visible) return;
            base.Render(writer);
        }
    }
}
