/*
 * Builds the server controls and fixed HTML for a login page, one builder method per control,
 * under the _Default base page. The page has a title label, an image, a Login heading, error and
 * welcome labels, a company dropdown with a hidden company text box, a Login As dropdown, user
 * name and password boxes, and two hidden inputs. Each builder creates its control and, if the
 * control has an ID, stores it in the page member of that name. Label and input builders apply the
 * page's stylesheet skin before setting their own properties, and most builders pass the new
 * control to __PageInspector_SetTraceData before returning it. The LiteralControl builders return
 * HTML fragments that open tags in one fragment and close them in a later one, so the markup is
 * only well formed when the controls are added in their numbered order.
 */
namespace ASP
{
    using ASP;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class login_aspx : global::_Default
    {
        
        /// <summary>
        /// DebuggerNonUserCode, here and on every builder below, makes a debugger in Just My Code
        /// mode step over the method. This literal holds only a line break and indentation, so that
        /// whitespace between tags is written to the response exactly as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            // Passes the control, a null, two integers and a flag to the page's trace hook.
            // Throughout this file the flag is true for every LiteralControl and false for every
            // other traced control; the ListItem builders make no such call.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 29412, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager. ASP.NET allows only one ScriptManager per page, so
        /// this builder must run once per page instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The instance goes into the ScriptManager1 member before its ID is set, so other page
            // code can reach it through that member. Unlike the Label and input builders, no skin
            // is applied here.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 29422, 84, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a div that this fragment leaves unclosed, so the controls built after it are
            // nested inside that div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <div>\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 29506, 29, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Writes an empty div with the classes themeColor, hidden and hdnDivColor, then opens
            // the leftSContent div. That div stays open through the next three fragments and is
            // closed by the first </div> in control19.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div class=\"themeColor hidden hdnDivColor\"></div>\r\n            <div class=\"leftcontent\" id=\"leftSContent\">\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 29580, 138, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lblLoginTitle Label, which renders as a span with a fixed inline style. No
        /// Text is set here, so the label renders empty unless Text is assigned later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLoginTitle()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLoginTitle = @__ctrl;
            // Applying the stylesheet skin before ID, CssClass or attributes are set lets the
            // explicit values assigned afterwards override any value the skin supplies. The same
            // order is followed in every skinned builder below.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLoginTitle";
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("Style", "display: block; padding: 10px; background: #ffffff; /* height: 40px; */\r\n            font-size: 30px; text-align: center; opacity: 0.80;");
            // Only the control and its numbers differ between builders, so each call hands the
            // trace hook the exact instance that was just configured.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 29718, 202, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the lcontent span and, inside it, the MyClientCont div that will wrap Image1.
            // control18 closes the div and control19 closes the span.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <span class=\"lcontent\">\r\n                    <div id=\"MyClientCont\">\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 29920, 112, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Image1 with the DispImg class. This builder sets no ImageUrl, so the URL keeps
        /// its empty default unless a skin or later code supplies one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage1()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image1";
            @__ctrl.CssClass = "DispImg";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 30032, 59, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the MyClientCont div around Image1 but leaves the lcontent span open.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 30091, 50, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the lcontent span and the leftSContent div, then opens a sidebar div. The
            // login form tables that follow are nested inside the sidebar div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </span>\r\n            </div>\r\n            <div class=\"sidebar\">\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 30216, 98, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer LoginContainer table, a row and a cell, and inside that cell a centered
        /// style3 table with an open row. Starting here, every literal also sets TemplateControl;
        /// the literals above do not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\" class=\"style2 LoginContainer\">\r\n                            <tr>\r\n                                <td>\r\n                                    <table align=\"center\" cellpadding=\"0\" cellspacing=\"0\" class=\"style3\">\r\n                                        <tr>\r\n                                            ");
            // Records this page as the template control the literal belongs to. The named controls
            // built after this point do the same.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 30538, 366, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a cell holding a user icon sized by an inline 50px font-size, then the
            // bordered style5a table. Its first row and cell are left open for the spnLogin
            // heading.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <td>\r\n                                                <i class=\"user-img icons-faces-users-03\" style=\"font-size: 50px;\"></i>\r\n                                                <table cellpadding=\"0\" cellspacing=\"0\" class=\"style5a themeBorder\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 30956, 469, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only; it sits between the open cell from control22 and the spnLogin
            // label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 31482, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds spnLogin, a Label with the fixed text "Login" and the rtitle class. Unlike the
        /// other labels it carries its text from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlspnLogin()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.spnLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Login";
            @__ctrl.ID = "spnLogin";
            @__ctrl.CssClass = "rtitle";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 31544, 73, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell and row holding spnLogin and opens the next row and cell, which
            // receive lblErrMsg.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 31617, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblErrMsg with no Text, so it renders as an empty span with the lblWidth class
        /// until some code gives it a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.CssClass = "lblWidth";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 31921, 73, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only. Neither this fragment nor control24 before it opens a new cell, so
            // lblErrMsg and lblWelcome share one table cell when added in numbered order.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 31994, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblWelcome with no Text; its only styling is the inline font-weight of 700, which
        /// renders it bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblWelcome()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWelcome = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWelcome";
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("Style", "font-weight: 700");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 32056, 79, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row, then opens a left-aligned row padded 30px from the top.
            // Inside it, a style6 table begins with a row whose single cell spans both columns and
            // is centered. That cell is left open.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"text-align: left; padding-top: 30px;\">\r\n                                                            <table cellpadding=\"2\" cellspacing=\"1\" class=\"style6\">\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\" style=\"text-align: center; padding-left: 15px;\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 32135, 681, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the centered two-column cell and its row, then opens a left-aligned cell in a
            // new row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 32868, 389, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the first left-aligned cell and opens the second cell of the same row, giving
            // a two-cell row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 33368, 248, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes that two-cell row and opens a full-width cell with a "group" div. The div
            // wraps the company dropdown, the company text box and their floating label, and
            // control31 closes it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\">\r\n                                                                        <div class=\"group\">\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 34095, 473, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dpCompanyCodeList. This builder adds no items, unlike dpConnectAs, and leaves
        /// AutoPostBack at its default of false, so a change of selection does not post the form
        /// back by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpCompanyCodeList()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpCompanyCodeList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpCompanyCodeList";
            @__ctrl.CssClass = "input used";
            // The width is set as a Unit of 300 pixels, which renders as width:300px in the
            // control's style; dpConnectAs uses the same width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // DropDownList has no property for autocomplete, so the attribute goes into Attributes
            // and is written to the select element as given.
            @__ctrl.Attributes.Add("autocomplete", "off");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 34568, 289, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only; it separates the company dropdown from txtCompCode inside the same
            // group div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 34857, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtCompCode, the company text box that shares the group div and the Company label
        /// with dpCompanyCodeList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCompCode()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCompCode";
            // With Visible false, the text box is left out of the rendered HTML entirely and no
            // value for it comes back in the post, unless other code makes it visible first.
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "input used";
            // MaxLength 10 is rendered as the input's maxlength attribute, so the browser stops
            // typing after 10 characters. A longer value can still arrive in a post that bypasses
            // the form.
            @__ctrl.MaxLength = 10;
            // txtCompCode, txtUser and txtPassword all use the ValidationGroup "ValidPass", so any
            // validation run for that group covers these three boxes together.
            @__ctrl.ValidationGroup = "ValidPass";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 34935, 140, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the highlight and bar spans and the floating "Company" label, closes the
            // company group div and its row, and opens a left-aligned cell in the next row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                                            <label class=\"label\">\r\n                                                                                Company</label>\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 35075, 799, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes that cell and opens the second left-aligned cell of the same row, following
            // the same pattern as control28.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 35982, 248, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the row and opens a full-width cell with a new group div for dpConnectAs.
            // control38 closes the div after adding the "Login As" label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\">\r\n                                                                        <div class=\"group\">\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 36829, 473, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Only Text is set on each of these three ListItems. A ListItem with no Value returns its
        /// Text as its value, so choosing this item gives the value "User".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "User";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as the item above; its value is "Admin", taken from its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control36()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Admin";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape again; its value is "Others", taken from its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control37()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Others";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection it is given with User, Admin and Others, in that order, at indexes
        /// 0, 1 and 2. With nothing marked as selected, the DropDownList reports index 0, so "User"
        /// is the default choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds dpConnectAs, the Login As dropdown whose three fixed items come from control34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpConnectAs()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpConnectAs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpConnectAs";
            @__ctrl.CssClass = "input used";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack true makes the page post back as soon as the user picks another item.
            // That round trip happens before the login form is submitted.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Attributes.Add("autocomplete", "off");
            // Passes the control's own Items collection, so control34 adds the three items to this
            // dropdown in place rather than returning a new list.
            this.@__BuildControl__control34(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 37302, 651, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the highlight and bar spans and the floating "Login As" label, closes the group
            // div and its row, and opens a left-aligned cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                                            <label class=\"label\">\r\n                                                                                Login As\r\n                                                                            </label>\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 37953, 878, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes that cell and opens its sibling cell in the same row, in the same way as
            // control28 and control32.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 38940, 248, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the row and opens a full-width cell and group div for txtUser; control41
            // closes them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\">\r\n                                                                        <div class=\"group\">\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 39459, 473, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtUser, the user name box, limited to 50 characters and in the ValidPass group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUser()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUser";
            @__ctrl.CssClass = "input used";
            // Each keypress in the box calls the page script function capLock with the browser's
            // event object. txtPassword has the same handler.
            @__ctrl.Attributes.Add("onkeypress", "capLock(event);");
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "ValidPass";
            // Sets autocomplete to off on the user name input, as the two dropdowns and
            // txtPassword also do.
            @__ctrl.Attributes.Add("autocomplete", "off");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 39932, 327, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the floating "User Name *" label shifted 15px to the left, closes the user
            // group div and its row, and opens a left-aligned cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                                            <label class=\"label\" style=\"left: -15px;\">\r\n                                                                                User Name *</label>\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 40259, 824, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes that cell and opens the second left-aligned cell of the row, matching the
            // earlier paired cells.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 41192, 248, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the row and opens the full-width cell and group div for the password box.
            // Here the div stays open past the label and is closed only in control46.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\">\r\n                                                                        <div class=\"group\">\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 41831, 473, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtPassword, a 50-character password box in the ValidPass group, carrying the
        /// same capLock keypress handler as txtUser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassword()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPassword";
            @__ctrl.CssClass = "input used";
            @__ctrl.Attributes.Add("autocomplete", "off");
            @__ctrl.Attributes.Add("onkeypress", "capLock(event)");
            // In Password mode the box renders as an input of type password, and its text is not
            // written back into the HTML. After any postback, such as the one dpConnectAs
            // triggers, the box therefore comes back empty.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ValidationGroup = "ValidPass";
            @__ctrl.MaxLength = 50;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 42304, 272, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the floating "Password *" label shifted 13px to the left. Unlike the other
            // label fragments it does not close the group div, so the two hidden inputs built next
            // stay inside the password group.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                                            <label class=\"label\" style=\"left: -13px;\">\r\n                                                                                Password *</label>\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 42576, 432, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtHdnPass, a hidden input field carrying the ID txtHdnPass and the Name HdnPass.
        /// It has a placeholder attribute of "Password".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControltxtHdnPass()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.txtHdnPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The type attribute is added explicitly on top of the HtmlInputHidden control.
            @__ctrl.Attributes.Add("type", "hidden");
            @__ctrl.ID = "txtHdnPass";
            @__ctrl.Name = "HdnPass";
            @__ctrl.Attributes.Add("placeholder", "Password");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 43008, 92, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only; it separates the two hidden inputs inside the password group div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 43100, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hEnSa, a hidden input whose ID and Name are both "hEnSa".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhEnSa()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hEnSa = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("type", "hidden");
            @__ctrl.ID = "hEnSa";
            @__ctrl.Name = "hEnSa";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 43178, 62, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46()
        {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the password group div, its cell and its row, then adds an empty two-column
            // row and opens a left-aligned cell with a div styled display: none. Whatever is
            // rendered right after this fragment is placed inside that div, which the browser does
            // not show.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"2\"></td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"text-align: left\">\r\n                                                                        <div style=\"display: none;\">\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, null, 43240, 807, true});
            return @__ctrl;
        }
    }
}
