#pragma warning disable 1591

using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    public partial class atten_shiftroster_aspx : global::ShiftRoster {

        /// <summary>
        /// Form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// ToolkitScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;

        /// <summary>
        /// UpdatePanel1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.UpdatePanel UpdatePanel1;

        /// <summary>
        /// hidden1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.HtmlControls.HtmlGenericControl hidden1;

        /// <summary>
        /// SqlDataSource1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        /// <summary>
        /// Div8 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.HtmlControls.HtmlGenericControl Div8;

        /// <summary>
        /// thisPageHeader control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.UserControl thisPageHeader;

        /// <summary>
        /// Panel1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.WebControls.Panel Panel1;

        /// <summary>
        /// SpPanel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.WebControls.Panel SpPanel;

        /// <summary>
        /// thisPageFooter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        public global::System.Web.UI.UserControl thisPageFooter;

        private static string Indent(int spaces)
        {
            return "\r\n" + new string(' ', spaces);
        }

        private TemplateField BuildDay32Column()
        {
            return new TemplateField()
            {
                HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDay32Header)),
                ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(delegate(Control container)
                {
                    AddShiftItem(container, 32);
                }), null)
            };
        }

        private TemplateField BuildDayColumn(int day)
        {
            return new TemplateField()
            {
                HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(delegate(Control container)
                {
                    AddShiftHeader(container, day);
                })),
                ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(delegate(Control container)
                {
                    AddShiftItem(container, day);
                }), null)
            };
        }

        private void AddShiftHeader(Control container, int day)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(Indent(80)));

            Label lblDate = new Label();
            lblDate.ApplyStyleSheetSkin(this);
            lblDate.ID = "lblDate" + day;
            parser.AddParsedSubObject(lblDate);

            parser.AddParsedSubObject(new LiteralControl(Indent(80)));

            DropDownList dpHeaderItem = new DropDownList();
            dpHeaderItem.ApplyStyleSheetSkin(this);
            dpHeaderItem.ID = "dpHeaderItem" + day;
            dpHeaderItem.DataSourceID = "SqlDataSource1";
            dpHeaderItem.DataTextField = "ShiftCode";
            dpHeaderItem.DataValueField = "ShiftId";
            parser.AddParsedSubObject(dpHeaderItem);

            parser.AddParsedSubObject(new LiteralControl(Indent(76)));
        }

        private void AddShiftItem(Control container, int day)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(Indent(80)));

            DropDownList dpItem = new DropDownList();
            dpItem.ApplyStyleSheetSkin(this);
            dpItem.ID = "dpItem" + day;
            dpItem.DataTextField = "ShiftCode";
            dpItem.DataValueField = "ShiftId";
            parser.AddParsedSubObject(dpItem);

            parser.AddParsedSubObject(new LiteralControl(Indent(76)));
        }
    }
}
