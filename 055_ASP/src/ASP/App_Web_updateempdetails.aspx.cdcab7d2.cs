namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using SpineUserSetup;
    using DraroTro;
    using SpineEssData;
    using BridaFen;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using System.Security;
    using AjaxControlToolkit;
    using System.Drawing;
    
    
    public partial class updateempdetails_aspx : UpdateEmpDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the PnlPrevExpSave panel and fills it with a literal, the rdbPrevExp radio list,
        /// a literal, the save button, a literal, the cancel button and a closing literal, in that
        /// order. The DebuggerNonUserCode attribute marks the method as non-user code, so a
        /// debugger with Just My Code enabled steps over it instead of stopping inside. The panel
        /// is returned unattached, and __BuildControlfsPrevExpDetails places it after
        /// PnlPrevExpDetails. As a result the save controls render below the details panel inside
        /// the same fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPnlPrevExpSave() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            // The local holds the panel while it is configured and filled, and the same reference
            // is returned at the end.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The page field is set right after construction and before any property, so page code
            // reading PnlPrevExpSave gets this exact instance. The ApplyStyleSheetSkin call that
            // follows applies theme skin values first, so properties assigned after it take
            // precedence over the skin.
            this.PnlPrevExpSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).ID = "PnlPrevExpSave";
            
            #line default
            #line hidden
            // The first child is a literal of static HTML from __BuildControl__control595, which
            // sits ahead of the radio list in the panel.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control595();
            
            #line default
            #line hidden
            // The panel is treated as an IParserAccessor so children are added the way parsed
            // markup adds them, each new one going after those already added; this one accessor
            // serves all the additions below.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\updateempdetails.aspx"
            // The order of these AddParsedSubObject calls is the order the children render in.
            // Moving one call moves its HTML and can leave a tag opened in one literal closed in
            // the wrong place.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            // rdbPrevExp comes from its own builder, which also stores it in the page field, so
            // the selected option can be read through that field on postback.
            System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.__BuildControlrdbPrevExp();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // A literal between the radio list and the save button keeps the markup between them,
            // including any spacing, in place.
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control599();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            // btnPrevExpSave is built and wired by its own builder; here it is only placed as the
            // fourth child of the panel.
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnPrevExpSave();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            // This literal separates the save and cancel buttons, so the two stay apart in the
            // rendered output.
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control600();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            // The cancel button comes last among the server controls in this panel, so it renders
            // to the right of or below the save button, depending on the surrounding HTML.
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnPrevExpCancel();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            // The closing literal from __BuildControl__control601 ends the panel's content after
            // the cancel button.
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control601();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Hands the finished panel and a fixed set of constant values to
            // __PageInspector_SetTraceData just before the return. Nothing in this method uses a
            // result from that call.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 204504, 1993, false});
            
            #line default
            #line hidden
            // The panel goes back to its caller still unparented, and the caller decides where it
            // sits in the tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that closes the fieldset's content after PnlPrevExpSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control602() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            // The text is only a line break and indentation. It keeps the emitted HTML laid out
            // like the markup but adds nothing visible, since browsers collapse it into at most
            // one space.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Literals also pass through the page inspector hook, with the literal itself as the
            // first array element.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 206497, 46, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fsPrevExpDetails fieldset that groups the whole previous-experience entry
        /// area. Its children are a literal, the PnlPrevExpDetails panel, a literal, the
        /// PnlPrevExpSave panel and the whitespace literal from __BuildControl__control602. Because
        /// the children sit inside one server control, setting Visible on fsPrevExpDetails hides or
        /// shows both panels together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsPrevExpDetails() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl takes the tag name as its argument, so this renders as a real
            // fieldset element while still being reachable from server code.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(@"fieldset");
            
            #line 2 "..\..\updateempdetails.aspx"
            // Storing the fieldset in fsPrevExpDetails before its children are built means the
            // field is usable as soon as this builder returns.
            this.fsPrevExpDetails = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The ID is set directly. The inline border-style: none written next through
            // IAttributeAccessor removes the border browsers give a fieldset by default.
            @__ctrl.ID = "fsPrevExpDetails";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-style: none");
            
            #line default
            #line hidden
            // The first child is the literal from __BuildControl__control576, which opens the
            // fieldset's content ahead of the details panel.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control576();
            
            #line default
            #line hidden
            // One parser accessor over the fieldset adds all five children in the order below.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel @__ctrl2;
            // PnlPrevExpDetails is added before PnlPrevExpSave, which fixes the details above the
            // save controls in the output.
            @__ctrl2 = this.__BuildControlPnlPrevExpDetails();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // The literal from __BuildControl__control594 separates the two panels.
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control594();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel @__ctrl4;
            // __BuildControlPnlPrevExpSave is called from here, so the save panel and everything
            // inside it are built only as part of building this fieldset.
            @__ctrl4 = this.__BuildControlPnlPrevExpSave();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            // The trailing literal is the whitespace-only one from __BuildControl__control602,
            // which ends the fieldset's content.
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control602();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the fieldset, with its constant values, to the page inspector hook once all
            // five children are attached.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 196043, 10511, false});
            
            #line default
            #line hidden
            // The fieldset goes back to the builder that places it in the page, with both panels
            // already inside.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that closes the current table cell and row, then opens a new row whose
        /// single cell has zero left padding. The tags it opens stay open for the status labels,
        /// menu and grid that follow. They are closed by a later literal, so this fragment must
        /// change together with that one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control603() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            // The doubled quotes are how a verbatim C# string holds the quote characters of the
            // HTML attribute.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""padding-left: 0px"">
                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 206554, 250, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that opens a full-width table and its first row, fixed at 40 pixels
        /// high, with an open cell for the two status labels. The row is closed by
        /// __BuildControl__control606, and the table is closed by __BuildControl__control641.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control604() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            // The 40-pixel row height holds space for the status line even when both labels are
            // empty, so the menu below does not shift when a message appears.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <table width=""100%"">
                                                    <tr style=""height: 40px"">
                                                        <td>
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 206851, 273, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblPrevExpListErr, the error label in the status row. It carries the spnErrMsg
        /// class and a red ForeColor. The ForeColor renders as an inline style color, which takes
        /// precedence over any color the spnErrMsg rule sets. Any text it shows is assigned through
        /// the page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPrevExpListErr() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl;
            // No Text is set here, so the label starts empty and renders nothing visible until
            // page code gives it a message.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 2 "..\..\updateempdetails.aspx"
            // Page code writes error messages through the lblPrevExpListErr field, which points at
            // this instance from here on.
            this.lblPrevExpListErr = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lblPrevExpListErr";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the error label, with its constant values, to the page inspector hook before
            // returning it.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 207124, 98, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the error label and the message label. Whitespace
        /// between two inline spans renders as one space, which keeps the two messages from running
        /// together when both show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control605() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            // Only indentation and a line break; its visible effect is at most one space.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 207222, 62, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblPrevExpListMsg, the informational label that sits next to the error label. It
        /// uses the spnMsg class and a blue ForeColor. Color.FromArgb with three arguments treats
        /// them as red, green and blue with full opacity, so (0, 102, 153) is hex #006699. Like the
        /// error label, it starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPrevExpListMsg() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The lblPrevExpListMsg field lets page code tell a normal message apart from an error
            // by choosing which of the two labels to fill.
            this.lblPrevExpListMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lblPrevExpListMsg";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).CssClass = "spnMsg";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the message label, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 207284, 99, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that closes the 40-pixel status row and opens a right-aligned row
        /// containing a nested table and cell. The Add/Remove menu goes inside that cell.
        /// Everything this literal opens is closed at the start of __BuildControl__control612.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control606() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            // The align attribute on the cell pushes the nested table, and so the menu, to the
            // right edge of the full-width table.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align=""right"">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 207383, 543, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first menu item. Text has a leading space to pad it from the edge, ToolTip is
        /// the hover hint, and Value "Add Item" identifies the item. Menu3_MenuItemClick receives
        /// the clicked item through its MenuEventArgs, so any test there on Value must change if
        /// this string changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control608() {
            System.Web.UI.WebControls.MenuItem @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = " Add Item";
            @__ctrl.ToolTip = "Add";
            @__ctrl.Value = "Add Item";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second menu item. Its Text and ToolTip both start with a space, and its Value
        /// "Remove Item" separates it from the add item when the click handler inspects e.Item.
        /// ToolTip reads " Delete", so the hover text differs from the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control609() {
            System.Web.UI.WebControls.MenuItem @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = " Remove Item";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Remove Item";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the menu's Items collection it is given with the add item and then the remove
        /// item. In a horizontal menu that order is left to right. Both are top-level items with no
        /// children, so StaticSubMenuIndent has nothing to indent for them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control607(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control608();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Add Item is added first, so it is index 0 in Items and appears leftmost.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control609();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Remove Item follows at index 1.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the single level style, whose only setting is the AddPanelStyle CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control611() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds one MenuItemStyle to the menu's LevelMenuItemStyles. Entry 0 applies to items at
        /// level 0, which here are both Add Item and Remove Item. With only one entry, items at any
        /// deeper level would get no level style from this list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control610(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control611();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates MenuPrevExpDetails, the horizontal action menu above the grid. It sets non-bold
        /// font and horizontal orientation and leaves a 16-pixel static submenu indent. It then
        /// adds the two items and the level style and wires MenuItemClick to Menu3_MenuItemClick.
        /// Clicking an item posts the page back, and the handler gets the clicked item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenuPrevExpDetails() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The field is assigned before the items are built, so MenuPrevExpDetails already
            // refers to this menu while the collections are filled.
            this.MenuPrevExpDetails = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Menu)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Menu)(@__ctrl)).ID = "MenuPrevExpDetails";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Menu)(@__ctrl)).Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Menu)(@__ctrl)).Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Menu)(@__ctrl)).StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Items are filled after the appearance properties. The order does not change the
            // result, because each setting is independent.
            this.__BuildControl__control607(((System.Web.UI.WebControls.Menu)(@__ctrl)).Items);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The level styles are added after the items. Right after this, MenuItemClick is
            // wired, which is the only event handler this builder attaches.
            this.__BuildControl__control610(((System.Web.UI.WebControls.Menu)(@__ctrl)).LevelMenuItemStyles);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Menu)(@__ctrl)).MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu3_MenuItemClick);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the configured menu, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 207926, 1145, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that closes the menu's nested table and the right-aligned row, adds an
        /// empty 10-pixel spacer row, and opens a row with a cell. Inside that cell it opens three
        /// nested divs with the classes container-table100, wrap-table100 and "table100 ver1
        /// m-b-110", which wrap the grid. Those three divs are closed by
        /// __BuildControl__control635, so the grid sits between these two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control612() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            // The empty cell in the 10-pixel row gives a fixed gap between the menu and the grid;
            // a row with no cell might not take the height in some browsers.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr style=""height: 10px;"">
                                                        <td></td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <div class=""container-table100"">
                                                                <div class=""wrap-table100"">
                                                                    <div class=""table100 ver1 m-b-110"">
                                                                        ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 209071, 1030, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the checkbox column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control616() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // TemplateControl = this ties this literal to the page as its template owner, since it
            // is created later, each time the template is instantiated, rather than during page
            // construction. The other controls built for templates here are tied the same way.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 211071, 90, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the chkItem checkbox shown in the first grid column of each data row. A fresh
        /// checkbox is created every time the item template is instantiated. Each GridViewRow is a
        /// naming container, so the repeated ID chkItem does not clash across rows and can be
        /// looked up within a row with FindControl("chkItem").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control617() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The checkbox is linked to the page as its template owner before its skin and ID are
            // applied.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.CheckBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.CheckBox)(@__ctrl)).ID = "chkItem";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Template controls pass through the page inspector hook too, once per template
            // instantiation.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 211161, 44, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace literal of the checkbox column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control618() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 211205, 86, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the checkbox column's item template. It receives the control the template is
        /// instantiated into and adds a whitespace literal, the chkItem checkbox and another
        /// whitespace literal. The grid calls this through the template builder set up in
        /// __BuildControl__control614, once per data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control615(System.Web.UI.Control @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control616();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            // The container passed in is cast to IParserAccessor, so the template's children are
            // added in order just like markup content.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control617();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // chkItem sits between the two whitespace literals, so it is the only visible content
            // of the cell.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control618();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the checkbox column's header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control620() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 211408, 90, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the chkAll checkbox in the header of the checkbox column. Its client onclick
        /// calls a script function chkAll with the checkbox and the string 'GridPrevExpDetails',
        /// which repeats the grid's server ID. Renaming the grid therefore means changing this
        /// string as well. The escaped quotes produce single quotes in the rendered attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control621() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The header checkbox is linked to the page as its template owner, like the row
            // checkboxes.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.CheckBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.CheckBox)(@__ctrl)).ID = "chkAll";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAll(this,\'GridPrevExpDetails\')");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the header checkbox, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 211498, 87, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace literal of the checkbox column's header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control622() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 211585, 86, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the checkbox column's header template: a whitespace literal, the chkAll checkbox
        /// and another whitespace literal. It runs once when the grid builds its header row, so
        /// there is a single chkAll per grid rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control619(System.Web.UI.Control @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control620();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            // chkAll is the only control in the header cell, which places it directly above the
            // column of chkItem boxes.
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control621();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control622();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets a 10-pixel width on the style it is given; __BuildControl__control614 passes the
        /// checkbox field's ControlStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control623(System.Web.UI.WebControls.Style @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets a 10-pixel width on the checkbox field's HeaderStyle. This keeps the header cell,
        /// and with it the column, narrow enough for just the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control624(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the first grid column, a TemplateField holding the row checkboxes with a
        /// select-all checkbox in its header. The item template uses
        /// CompiledBindableTemplateBuilder with a null second argument, so the template has no
        /// method for extracting bound values. That means the grid gathers nothing from chkItem
        /// during its own update handling, and checked states have to be read from the rows
        /// directly. The header template uses a plain CompiledTemplateBuilder because there is
        /// nothing to bind there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control614() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The template builder stores only a delegate to __BuildControl__control615, so no
            // checkbox exists until the grid instantiates the template for a row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control615), null);
            
            #line default
            #line hidden
            
            #line 44 "..\..\updateempdetails.aspx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control619));
            
            #line default
            #line hidden
            
            #line 44 "..\..\updateempdetails.aspx"
            // The width helpers run after both templates are set, and they touch only the field's
            // style objects.
            this.__BuildControl__control623(@__ctrl.ControlStyle);
            
            #line default
            #line hidden
            
            #line 44 "..\..\updateempdetails.aspx"
            this.__BuildControl__control624(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            // The column goes back to __BuildControl__control613, which adds it first to the
            // grid's Columns.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the document column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control627() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 212220, 90, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HyperLink1, the per-row link with the fixed text "Document". Only its ID and Text
        /// are set in this builder, and one link is created for each data row. Because each row is
        /// a naming container, the shared ID HyperLink1 can be found per row with FindControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control628() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The link is linked to the page as its template owner before its skin, ID and text
            // are applied.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).ID = "HyperLink1";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = "Document";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes each row's link, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 212310, 78, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace literal of the document column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control629() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 212388, 86, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the document column's item template: a whitespace literal, HyperLink1 and
        /// another whitespace literal, instantiated once per data row into the container passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control626(System.Web.UI.Control @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control627();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control628();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control629();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the second grid column, a TemplateField with only an item template. No header
        /// template or header text is set, so this column's header cell is empty. As with the
        /// checkbox column, the null extractor means no bound values are read back from the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control625() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control626), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns with the checkbox column and then the document column, so those
        /// are the first two cells of each row. The grid builder leaves AutoGenerateColumns at its
        /// default of true. Any columns generated from SqlDataSource9's data therefore appear after
        /// these two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control613(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control614();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The checkbox column is added first, which keeps chkItem and chkAll at the left edge
            // of the grid.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control625();
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The document column is added second.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the footer with a white background and dark blue text. Color.FromArgb(0, 0, 102)
        /// is opaque red 0, green 0, blue 102, written #000066. The footer row appears only when
        /// ShowFooter is true, and the grid builder leaves it at its default of false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control630(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the header row with the SpineTDLight class, bold white text and a 25-pixel
        /// height. The white ForeColor is rendered inline, so it wins over any text color in the
        /// class, while the background can still come from the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control631(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the pager row with a white background, the same #000066 text as the footer and
        /// left alignment. A pager row shows only when AllowPaging is true, and this grid leaves
        /// that at its default of false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control632(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives ordinary data rows the tablerow CSS class and nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control633(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the selected row the SpineSelectorRowstyle class, which applies only while the
        /// grid's SelectedIndex points at a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control634(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 2 "..\..\updateempdetails.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates GridPrevExpDetails, the full-width grid of previous-experience rows. It draws
        /// from SqlDataSource9 through DataSourceID, and its border, background and padding are set
        /// inline. It adds the checkbox and document columns, applies footer, header, pager, row
        /// and selected-row styles, and wires DataBound and RowDataBound to page handlers. The ID
        /// set here must stay GridPrevExpDetails, because chkAll's onclick passes that exact
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridPrevExpDetails() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The field is set before configuration, so handlers reaching GridPrevExpDetails see
            // this same grid.
            this.GridPrevExpDetails = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).ID = "GridPrevExpDetails";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).CssClass = "tblGridPrevExpDetails";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).DataSourceID = "SqlDataSource9";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                    "cc 1px solid; border-bottom: #cccccc 1px solid");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Columns are filled before the style helpers run. DataSourceID has been set just
            // above, but the data itself is fetched only when the grid data-binds, not during this
            // builder.
            this.__BuildControl__control613(((System.Web.UI.WebControls.GridView)(@__ctrl)).Columns);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The footer style is prepared even though the footer stays hidden under the default
            // ShowFooter setting.
            this.__BuildControl__control630(((System.Web.UI.WebControls.GridView)(@__ctrl)).FooterStyle);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The header style is applied to the single header row, where chkAll renders.
            this.__BuildControl__control631(((System.Web.UI.WebControls.GridView)(@__ctrl)).HeaderStyle);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__BuildControl__control632(((System.Web.UI.WebControls.GridView)(@__ctrl)).PagerStyle);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // The row style is applied to data rows; with no AlternatingRowStyle set, alternating
            // rows use it as well.
            this.__BuildControl__control633(((System.Web.UI.WebControls.GridView)(@__ctrl)).RowStyle);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // After the selected-row style, the grid wires DataBound and RowDataBound.
            // RowDataBound runs once for each row as it is created and bound, including header and
            // footer rows. DataBound runs once after the whole grid is bound.
            this.__BuildControl__control634(((System.Web.UI.WebControls.GridView)(@__ctrl)).SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).DataBound += new System.EventHandler(this.GridPrevExpDetails_DataBound);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridPrevExpDetails_RowDataBound);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the configured grid, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 210101, 3358, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that closes the three divs opened by __BuildControl__control612 around
        /// the grid and leaves the enclosing cell open for the data source control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control635() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </div>
                                                                </div>
                                                            </div>
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213459, 278, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource9, the data source the grid names through DataSourceID. Only the ID
        /// is set in this builder. The grid finds the data source by matching this ID within the
        /// same naming container, so the two strings must stay identical. A data source control
        /// renders no visible HTML, so its place between the literals does not affect the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource9() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The SqlDataSource9 field lets page code adjust the data source, such as its
            // parameters, before the grid binds.
            this.SqlDataSource9 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).ID = "SqlDataSource9";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213737, 74, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that closes the grid's cell and row and opens a 5-pixel row with a
        /// cell for the remark label, remark box and the three buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control636() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr style=""height: 5px"">
                                                        <td>
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213811, 324, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblPreExp with the fixed text "Manager Remark :". It is the caption in front of
        /// txtPrevExpAppRemark in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPreExp() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 2 "..\..\updateempdetails.aspx"
            this.lblPreExp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lblPreExp";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).Text = "Manager Remark :";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the caption label, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214135, 77, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the caption and the remark box, which renders as
        /// the single space between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control637() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214212, 62, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtPrevExpAppRemark, the single-line text box for the remark, styled by the
        /// input350 class. Its Text is posted back with the form. By the time the Accept or Reject
        /// click handlers run, it holds what the user typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPrevExpAppRemark() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 2 "..\..\updateempdetails.aspx"
            // Handlers read the remark through this field, which refers to this instance once the
            // page is built.
            this.txtPrevExpAppRemark = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).ID = "txtPrevExpAppRemark";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.TextBox)(@__ctrl)).CssClass = "input350";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214274, 87, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the remark box and the Accept button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control638() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214361, 62, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Accept button with the input1 class and wires Click to btnAccept1_Click. A
        /// click posts the form back. The page loads posted values, such as the remark text and row
        /// checkbox states, before it raises this Click event. The button's text is the fixed
        /// string "Accept".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPrevExpAccept() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 2 "..\..\updateempdetails.aspx"
            // The field btnPrevExpAccept is set first so page code can enable, disable or hide the
            // button through it.
            this.btnPrevExpAccept = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnPrevExpAccept";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Accept";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Click += new System.EventHandler(this.btnAccept1_Click);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the Accept button, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214423, 175, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the Accept and Reject buttons, which keeps a
        /// visible gap between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control639() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214598, 62, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Reject button with the input1 class and wires Click to btnReject1_Click. It
        /// shares the cell with Accept, so both see the same posted remark and checkbox states when
        /// their handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPrevExpReject() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 2 "..\..\updateempdetails.aspx"
            this.btnPrevExpReject = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnPrevExpReject";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Reject";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Click += new System.EventHandler(this.btnReject1_Click);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the Reject button, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214660, 175, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the Reject button and the Finish button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control640() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214835, 62, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnPrevExpListCancel, shown as "Finish", and wires its Click to
        /// btnCancelView_Click. The displayed text and the ID differ, so it should be looked up by
        /// btnPrevExpListCancel, not by its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPrevExpListCancel() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 2 "..\..\updateempdetails.aspx"
            this.btnPrevExpListCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnPrevExpListCancel";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Finish";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Click += new System.EventHandler(this.btnCancelView_Click);
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the Finish button, with its constant values, to the page inspector hook.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214897, 182, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that closes the 5-pixel row's cell, that row, and the full-width table
        /// opened in __BuildControl__control604. Content added after it falls back into the cell
        /// opened by __BuildControl__control603.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control641() {
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            ");
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\updateempdetails.aspx"
            // Passes the closing literal, with its constant values, to the page inspector hook
            // before it is returned to its parent.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 215079, 226, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
