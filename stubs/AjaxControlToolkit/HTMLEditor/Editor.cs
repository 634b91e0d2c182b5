// A stand-in for AjaxControlToolkit's HTMLEditor.Editor (the toolkit is not served here), not the real product: a plain textarea holding the HTML content;
// like the toolkit's editor, the content travels HTML-encoded in the post (so request validation lets it through) and is decoded here.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit.HTMLEditor
{
    [ValidationProperty("Content")]
    public class Editor : WebControl, IPostBackDataHandler
    {
        public Editor() : base(HtmlTextWriterTag.Textarea) { }

        public string Content
        {
            get { return (string)(ViewState["Content"] ?? ""); }
            set { ViewState["Content"] = value; }
        }

        public bool AutoFocus { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Content);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted != null) posted = System.Web.HttpUtility.HtmlDecode(posted);
            if (posted == null || posted == Content) return false;
            Content = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
