/*
 * Builds part of the TERpt report page's control tree: the DisMastersFields fieldset of
 * checkboxes, a hidden attachment checkbox, the ExtraGroupFilter1 user control, the View and Reset
 * buttons, an UpdateProgress loading indicator, and the raw HTML fragments that sit between them.
 * Each builder creates one control, stores it in the matching page field where there is one, sets
 * its ID and properties, and returns it. Container builders call their child builders in sequence
 * and add each result through IParserAccessor.AddParsedSubObject, so the order of those calls is
 * the order the page renders. The literal fragments open and close table rows, cells and a div
 * across builders, so each must stay paired with its neighbours or the table markup breaks.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///TERpt
    ///</summary>
    public partial class expense_terpt_aspx : global::TERpt, System.Web.IHttpHandler {
        
        /// <summary>
        ///BuildControlDisMastersFields 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDisMastersFields() {
            // Builds the DisMastersFields fieldset and fills it with seventeen children: nine
            // literals (178 to 186) alternating with eight checkboxes (grade, branch, department,
            // division, unit, category, group, designation). The sequence starts and ends with a
            // literal.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            // HtmlGenericControl renders the given tag name, here a fieldset. The style attribute
            // is written into the tag verbatim.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            // The page field is assigned before any child is built, so it is already set while the
            // children are being added.
            this.DisMastersFields = @__ctrl;
            @__ctrl.ID = "DisMastersFields";
            @__ctrl.Attributes.Add("style", "width: 50%;");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.CheckBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.CheckBox __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.CheckBox __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.CheckBox __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.CheckBox __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.CheckBox __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.CheckBox __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            // Children are added through IParserAccessor, the same path used when markup is
            // parsed. Reordering these calls moves the checkboxes on the rendered page.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlchkGrade();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlchkBranch();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlchkDepartment();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlchkDivision();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlchkUnit();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlchkCategory();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlchkGroup();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl15);
            // The last checkbox and its closing literal are declared separately but follow the
            // same pattern. Literal 186 closes the markup after chkDesignation.
            System.Web.UI.WebControls.CheckBox __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl16 = this.__BuildControlchkDesignation();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(__ctrl17);
            // Passes the finished fieldset, together with fixed values, to
            // __PageInspector_SetTraceData before returning it. Every builder here ends with the
            // same call.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48486, 2076, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control187 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the current cell and row, then opens a new row and cell, so the next control
            // built lands inside that new cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <t" +
                    "r>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50562, 164, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlchkDontShowAttchData 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDontShowAttchData() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            // Creates the attachment filter checkbox and keeps a reference to it in
            // chkDontShowAttchData.
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDontShowAttchData = @__ctrl;
            // Theme skin values are applied first, so the ID, Text and Visible set afterwards
            // override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDontShowAttchData";
            @__ctrl.Text = "Display records which does not have attachment";
            // With Visible false the checkbox produces no HTML at all. Code has to set Visible to
            // true before it can appear or be posted back.
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50726, 127, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control188 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the row, then opens a row, a cell and a div with class TERptTdGroupWidth.
            // That div stays open until literal 191, so ExtraGroupFilter1 sits inside it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        " +
                    "\r\n                        <tr>\r\n                            <td>\r\n                                " +
                    "<div class=\"TERptTdGroupWidth\">\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50853, 259, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control189 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only. It affects the source layout, not the visible page.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51225, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlExtraGroupFilter1 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx @__ctrl;
            // The user control is created directly and then bound to this page with
            // InitializeAsUserControl, which must happen before it joins the tree.
            @__ctrl = new usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID is set after initialization, matching the order used for the other controls.
            @__ctrl.ID = "ExtraGroupFilter1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51263, 62, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control190 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, closing the gap after the group filter before the div ends.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51325, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control191 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the div, cell and row opened by literal 188. It then opens a row, a cell with
            // class tdNoLeft, and a nested table whose first cell receives btnView.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td>\r\n " +
                    "                       </tr>\r\n                        <tr>\r\n                            <t" +
                    "d class=\"tdNoLeft\">\r\n                                <table>\r\n                              " +
                    "      <tr>\r\n                                        <td>\r\n                                     " +
                    "       ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51442, 362, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnView 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            // Builds the View button and stores it in btnView.
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View";
            // The browser runs validatefields first. If it returns false, the postback is
            // cancelled and btnView_Click never runs; if it returns true, the form posts back.
            @__ctrl.OnClientClick = "return validatefields()";
            // The server-side Click handler runs only on a postback that gets past the client
            // check above.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51804, 167, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control192 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two buttons in the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51971, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnClear 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            // Builds the Reset button. It has no client-side check, so every click posts back to
            // btnClear_Click.
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52017, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control193 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the buttons' cell and opens the next cell, which holds UpdateProgress1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                      " +
                    "                  <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52098, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control195 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            // The loading image path is relative and written as raw text, so it is resolved by the
            // browser against the page URL.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                ");
            // The literal lives inside a template, so its owning template control is set
            // explicitly to this page.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52468, 289, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control194 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control194(System.Web.UI.Control __ctrl) {
            // Template builder for the progress indicator. Each time the template is instantiated,
            // it is called with the container and adds a new loading literal from
            // __BuildControl__control195.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control195();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        ///BuildControlUpdateProgress1 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // The indicator reacts only to asynchronous postbacks from the panel with ID
            // UpdatePanel1.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // Waits 500 ms before showing, so a request that finishes within half a second never
            // shows the loader.
            @__ctrl.DisplayAfter = 500;
            // Wraps the builder method as the progress template, so the loading markup is created
            // when the template is instantiated rather than here.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control194);
            @__ctrl.ID = "UpdateProgress1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52237, 606, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control196 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the nested button table and its cell, adds a cell holding only a non-breaking
            // space, and ends the row. It then adds a 20px spacer row with two empty cells and
            // closes the outer table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                        " +
                    "            </tr>\r\n                                </table>\r\n                        " +
                    "    </td>\r\n                            <td>&nbsp;\r\n                            </td>\r\n " +
                    "                       </tr>\r\n                        <tr style=\"height: 20px\">\r\n    " +
                    "                        <td></td>\r\n                            <td></td>\r\n            " +
                    "            </tr>\r\n                    </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52843, 481, true });
            return @__ctrl;
        }
    }
}
