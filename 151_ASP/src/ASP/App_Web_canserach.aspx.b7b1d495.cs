/*
 * Builds one stretch of the candidate search page's control tree. Each private builder creates a
 * single control or a static HTML literal, configures it, stores it in the page's matching field
 * where there is one, passes it to __PageInspector_SetTraceData and returns it. Table tags are
 * opened in one literal and closed in a later one, so the HTML only nests correctly when the built
 * controls render in order. That order is: four multi-select list boxes for language and read,
 * write and speak competency, each followed by a ListSearchExtender; two date text boxes with
 * calendar popups; the Search and Reset buttons; an UpdateProgress; and eight SqlDataSource
 * controls. The controls find each other only through string IDs (DataSourceID, TargetControlID,
 * PopupButtonID, AssociatedUpdatePanelID), so renaming an ID means updating every string that
 * names it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// recr_canserach_aspx class.
    /// </summary>
    public partial class recr_canserach_aspx : global::CanSerach, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal that closes the table whose last heading is Max. and the cells
        /// around it, then opens the Language section. That section has a white header row and an
        /// 800 px table with four 25% heading columns for language and the read, write and speak
        /// competencies. The text ends inside the first data cell, so the language list box renders
        /// there. The DebuggerNonUserCode attribute here and on every builder lets the debugger
        /// step over these methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Doubled quotes are verbatim-string escapes and render as single double-quote
            // characters. A LiteralControl writes its text out as-is, with no HTML encoding, so a
            // markup error in this text reaches the browser unchanged.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>Max.
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr style=""height: 20px"">
                                    <td class=""SpineTDLight"" style=""font-family: Verdana; font-size: 10pt;"">
                                        <strong style=""color: White"">Language</strong>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin"">
                                        <br />
                                        <br />
                                        <table cellpadding=""0"" cellspacing=""0"" style=""width: 800px"">
                                            <tr>
                                                <td style=""padding-left: 0px; width: 25%;"">
                                                    <strong>Language :</strong>
                                                </td>
                                                <td style=""width: 25%;"">
                                                    <strong>Read Competency :</strong>
                                                </td>
                                                <td style=""width: 25%;"">
                                                    <strong>Write Competency :</strong>
                                                </td>
                                                <td style=""width: 25%;"">
                                                    <strong>Speak Competency :</strong>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""padding-left: 0px; width: 25%; height: 20px"">
                                                    <br />
                                                    ");
            // Every builder ends with this call before returning, passing the new control, a null
            // and fixed values. The final bool is true for every literal and false for every
            // server control.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(40450)),
                        ((int)(2533)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-select language list. When the list is data-bound, its items come from
        /// the control whose ID is SqlDataSource19. One row of that source becomes one item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklstCandidatelang() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            
            // Storing the instance in chklstCandidatelang lets page code reach it through the
            // field. The field and the control tree hold the same object.
            this.chklstCandidatelang = @__ctrl;
            
            // The page's style sheet theme skin is applied before any property is set, so the
            // explicit values below override whatever the skin supplies. Moving this call after
            // them would let skin values overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            // ListSearchExtender10 finds this list through this exact ID string. Changing it here
            // without changing that TargetControlID leaves the extender with no target.
            @__ctrl.ID = "chklstCandidatelang";
            // DataSourceID is looked up by ID when data binding runs. If no IDataSource control
            // named SqlDataSource19 can be found, binding throws instead of producing an empty
            // list.
            @__ctrl.DataSourceID = "SqlDataSource19";
            @__ctrl.DataTextField = "mLang_Name";
            // Text and value both come from mLang_Name, so an item's value equals its displayed
            // name. Two rows with the same name produce two items with the same value, which can't
            // be told apart by value.
            @__ctrl.DataValueField = "mLang_Name";
            // Five rows are visible at once and the rest scroll. Together with Multiple selection,
            // the browser lets the user pick several items, and each selected item has Selected
            // set after postback.
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(42983)),
                        ((int)(244)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the language list box and its search extender. It keeps
        /// the markup's line break and indentation in the output and affects nothing but rendered
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(43227)),
                        ((int)(54)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the client-side type-ahead search for the language list. While the list has
        /// focus, typed characters move the selection to a matching item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlListSearchExtender10() {
            global::AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ListSearchExtender();
            
            // Kept in the ListSearchExtender10 field, the same way each list box is kept in its
            // own field.
            this.ListSearchExtender10 = @__ctrl;
            
            // Skin applied first, for the same reason as on the list boxes: the explicit Enabled,
            // IsSorted and TargetControlID values below win over any skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListSearchExtender10";
            @__ctrl.Enabled = true;
            // IsSorted tells the extender that the items arrive in sorted order, so its search can
            // rely on that order. If the data source returns names unsorted, a typed prefix can
            // fail to reach an item that is present.
            @__ctrl.IsSorted = true;
            // Must equal the list box's ID exactly. The extender resolves its target from this
            // string, not from the chklstCandidatelang field.
            @__ctrl.TargetControlID = "chklstCandidatelang";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(43281)),
                        ((int)(270)),
                        ((bool)(false))});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the language cell and opens the read-competency cell (class CanHW2025) with a
        /// line break, so the next list box renders below that break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""CanHW2025"">
                                                    <br />
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(43551)),
                        ((int)(241)),
                        ((bool)(true))});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the multi-select read-competency list, filled on binding from the control with ID
        /// SqlDataSource20. Its layout and selection rules match the language list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklstCandReadCompetency() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            
            // The field gives page code access to this list's selected items without looking the
            // control up by ID.
            this.chklstCandReadCompetency = @__ctrl;
            
            // Applying the skin before the property assignments keeps ID, data binding and row
            // settings from being overridden by the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstCandReadCompetency";
            // Resolved by ID at binding time. A missing SqlDataSource20 makes binding throw rather
            // than leave the list empty.
            @__ctrl.DataSourceID = "SqlDataSource20";
            @__ctrl.DataTextField = "mReadCompetency";
            // Value and text are the same mReadCompetency column, so the value posted for a
            // selection is the competency text itself.
            @__ctrl.DataValueField = "mReadCompetency";
            @__ctrl.Rows = 5;
            // Multiple selection means page code has to walk the Items collection for Selected
            // entries. SelectedValue returns only the first selected item's value.
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(43792)),
                        ((int)(259)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the read-competency list and its extender. It changes only
        /// the rendered whitespace, not the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(44051)),
                        ((int)(54)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the type-ahead search for the read-competency list. It works the same way as the
        /// extender on the language list, with its own ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlListSearchExtender11() {
            global::AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ListSearchExtender();
            
            // ListSearchExtender11 field: the page reaches this extender through it.
            this.ListSearchExtender11 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListSearchExtender11";
            @__ctrl.Enabled = true;
            // Declares the read-competency items sorted. The rows from SqlDataSource20 need to
            // come back in sorted order for type-ahead matches to be found reliably.
            @__ctrl.IsSorted = true;
            // Points at chklstCandReadCompetency by its ID string. Both strings must change
            // together if either list or extender is renamed.
            @__ctrl.TargetControlID = "chklstCandReadCompetency";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(44105)),
                        ((int)(275)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the read-competency cell and opens the write-competency cell with the same
        /// CanHW2025 class and line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""CanHW2025"">
                                                    <br />
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(44380)),
                        ((int)(241)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-select write-competency list. On binding it takes its items from
        /// SqlDataSource21, using column mWriteCompetency for both text and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklstCandWriteCompetency() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            
            // The chklstCandWriteCompetency field lets page code read this list's selections
            // directly.
            this.chklstCandWriteCompetency = @__ctrl;
            
            // Skin first, then explicit properties, so the values set here are the ones in effect.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstCandWriteCompetency";
            // Throws at binding time if no IDataSource control with ID SqlDataSource21 can be
            // found.
            @__ctrl.DataSourceID = "SqlDataSource21";
            @__ctrl.DataTextField = "mWriteCompetency";
            @__ctrl.DataValueField = "mWriteCompetency";
            // Five visible rows, with multi-select, the same as the other three lists, so the four
            // columns line up in height.
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(44621)),
                        ((int)(262)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the write-competency list and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(44883)),
                        ((int)(54)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the type-ahead search for the write-competency list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlListSearchExtender12() {
            global::AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ListSearchExtender();
            
            // Held in the ListSearchExtender12 field alongside the list box it serves.
            this.ListSearchExtender12 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListSearchExtender12";
            @__ctrl.Enabled = true;
            // Sorted-input assumption again: SqlDataSource21 needs to return write competencies in
            // order for the search to match reliably.
            @__ctrl.IsSorted = true;
            // Targets chklstCandWriteCompetency by ID. A typo here leaves the write list without
            // type-ahead.
            @__ctrl.TargetControlID = "chklstCandWriteCompetency";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(44937)),
                        ((int)(276)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the write-competency cell and opens the speak-competency cell, the last of the
        /// four columns in the language table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""CanHW2025"">
                                                    <br />
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(45213)),
                        ((int)(241)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-select speak-competency list, bound on data binding to SqlDataSource22
        /// with mSpeakCompetency as both text and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklstCandSpeakCompetency() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            
            // The chklstCandSpeakCompetency field shares this object with the control tree, so
            // changes through the field show up on the rendered page.
            this.chklstCandSpeakCompetency = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklstCandSpeakCompetency";
            // Lookup by ID happens at binding time and throws if SqlDataSource22 can't be found.
            @__ctrl.DataSourceID = "SqlDataSource22";
            @__ctrl.DataTextField = "mSpeakCompetency";
            // Posted values equal the displayed competency text, so duplicate texts can't be told
            // apart by value.
            @__ctrl.DataValueField = "mSpeakCompetency";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(45454)),
                        ((int)(262)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the speak-competency list and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(45716)),
                        ((int)(54)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the type-ahead search for the speak-competency list. Its ID is
        /// ListSearchExtender6, which must stay unique among the page's control IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlListSearchExtender6() {
            global::AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ListSearchExtender();
            
            // Stored in the ListSearchExtender6 field.
            this.ListSearchExtender6 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ListSearchExtender6";
            @__ctrl.Enabled = true;
            // As with the other extenders, this relies on SqlDataSource22 returning items in
            // sorted order.
            @__ctrl.IsSorted = true;
            // Matches the speak-competency list's ID. That string, not the position in the tree,
            // ties the extender to the list.
            @__ctrl.TargetControlID = "chklstCandSpeakCompetency";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(45770)),
                        ((int)(275)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the language table and the cells around it, then opens the Candidate Create Date
        /// section. The text ends in the cell after the From Date label, where the start-date box
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr style=""height: 20px"">
                                    <td class=""SpineTDLight"" style=""font-family: Verdana; font-size: 10pt;"">
                                        <strong style=""color: White"">Candidate Create Date</strong>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin"">
                                        <table>
                                            <tr>
                                                <td>From Date
                                                </td>
                                                <td>
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(46045)),
                        ((int)(1091)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box for the start of the candidate creation date range. Its calendar
        /// popup is configured by the extender built just after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCreateFromDt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            // The txtCreateFromDt field gives page code access to the entered start date text.
            this.txtCreateFromDt = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            // CssClass is assigned after the skin call, so input1 replaces any class the skin
            // sets.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCreateFromDt";
            // Nine characters fits the calendar's dd-MMM-yy format: a date such as 07-Jan-24 is 2
            // day digits, a hyphen, 3 month letters, a hyphen and 2 year digits, 2+1+3+1+2 = 9.
            // The browser enforces the limit on typing only; posted text is not cut on the server.
            @__ctrl.MaxLength = 9;
            // Fixed width of 85 pixels, the same as the end-date box, so the two date inputs line
            // up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(47136)),
                        ((int)(165)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From Date input cell and opens a tdNoLeft cell that holds the calendar
        /// extender and its image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""tdNoLeft"">
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(47301)),
                        ((int)(180)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the calendar popup for the start-date box. Despite its ID, its TargetControlID is
        /// txtCreateFromDt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtPostFromDt_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
            // Stored in the txtPostFromDt_CalendarExtender field, and that name is the one page
            // code must use for this extender.
            this.txtPostFromDt_CalendarExtender = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPostFromDt_CalendarExtender";
            @__ctrl.Enabled = true;
            // The chosen date is written into the text box as dd-MMM-yy, for example 07-Jan-24.
            // That is the form the text box's nine-character limit fits.
            @__ctrl.Format = "dd-MMM-yy";
            // imagebtn2 is the id of the image input written by the next literal. The popup opens
            // when that element is clicked, so the id here and in that markup must stay the same.
            @__ctrl.PopupButtonID = "imagebtn2";
            // Attaches the calendar to the start-date box. The selected date replaces that box's
            // text.
            @__ctrl.TargetControlID = "txtCreateFromDt";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(47481)),
                        ((int)(301)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the imagebtn2 calendar button, then the To Date label. The text ends in the cell
        /// where the end-date box renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <input id=""imagebtn2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                        type=""image"" />
                                                </td>
                                                <td>To Date
                                                </td>
                                                <td>
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(47782)),
                        ((int)(498)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box for the end of the creation date range. Its settings match the
        /// start-date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCreateToDt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            // The txtCreateToDt field exposes the end date text to page code.
            this.txtCreateToDt = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCreateToDt";
            // Same nine-character limit as the start date, sized to the dd-MMM-yy format used by
            // CalendarExtender1.
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(48280)),
                        ((int)(106)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the To Date input cell and opens the tdNoLeft cell for the second calendar
        /// extender and its button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""tdNoLeft"">
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(48386)),
                        ((int)(180)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the calendar popup for the end-date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
            // Stored in the CalendarExtender1 field.
            this.CalendarExtender1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            // Same dd-MMM-yy format as the start-date calendar, so both boxes hold dates in one
            // form, such as 07-Jan-24 and 31-Mar-24.
            @__ctrl.Format = "dd-MMM-yy";
            // image1 is the id of the image input written by the following literal. That markup
            // and this string must change together.
            @__ctrl.PopupButtonID = "image1";
            // Links the calendar to txtCreateToDt by ID.
            @__ctrl.TargetControlID = "txtCreateToDt";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(48566)),
                        ((int)(283)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the image1 calendar button and closes the date table and its section. It then
        /// adds a row with a horizontal rule and opens a nested table whose first cell holds the
        /// Search button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <input id=""image1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                        type=""image"" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding-left: 0px; height: 20px"">
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""tdNoLeft"">
                                        <table>
                                            <tr>
                                                <td>
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(48849)),
                        ((int)(1008)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Search button, which posts back to btnSearch_Click once the client-side check
        /// allows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            // The btnSearch field lets page code change the button, for example its Enabled or
            // Text values.
            this.btnSearch = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "Search";
            // The browser runs ValidateForm before submitting. If the function returns false, the
            // postback is cancelled and btnSearch_Click does not run for that click.
            @__ctrl.OnClientClick = "return ValidateForm();";
            // Subscribing during the build means the handler is attached on every request. On a
            // postback from this button, btnSearch_Click is raised after the control tree is
            // rebuilt.
            @__ctrl.Click += new System.EventHandler(this.btnSearch_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(49857)),
                        ((int)(198)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Search and Reset buttons, which places a space between
        /// them in the rendered cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(50055)),
                        ((int)(54)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reset button, whose click posts back to btnClear_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            // The field name follows the ID btnClear, not the visible text.
            this.btnClear = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnClear";
            // The button shows Reset while its ID and handler use btnClear. Scripts and code must
            // refer to it as btnClear.
            @__ctrl.Text = "Reset";
            // No OnClientClick is set, so this button posts back without calling ValidateForm.
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(50109)),
                        ((int)(99)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and opens the cell next to it, where the progress indicator
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control91() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(50208)),
                        ((int)(163)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateProgress1. It receives the container the template is
        /// instantiated into and adds a new loading literal from __BuildControl__control93 to it,
        /// so each instantiation gets its own literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control93();
            // Every System.Web.UI.Control implements IParserAccessor, so the cast holds for any
            // container passed in. AddParsedSubObject then adds the literal as a child of that
            // container.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Builds the loading markup: the ajax-loader image and the Please wait text, styled by the
        /// repVwLoadIcon and repVwLoadMsg classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            <img src=""../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                            <span class=""repVwLoadMsg"">Please wait..........</span>
                                                        ");
            // This literal is the only one here that sets TemplateControl. It is created inside
            // the progress template rather than added straight to the page, so it is given the
            // page as its template owner.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(50618)),
                        ((int)(313)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the progress indicator shown during asynchronous postbacks from UpdatePanel1.
        /// Unlike the other visible controls here, it doesn't apply a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            
            this.UpdateProgress1 = @__ctrl;
            
            // CompiledTemplateBuilder wraps __BuildControl__control92 as the ProgressTemplate, so
            // the loading markup is built only when the template is instantiated, not when this
            // method runs.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92));
            @__ctrl.ID = "UpdateProgress1";
            // Ties the indicator to the panel with ID UpdatePanel1. Postbacks from that panel show
            // it, and the string must match the panel's ID exactly.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // Delay in milliseconds before the template appears. A postback finishing in 300 ms
            // shows nothing, while one taking 2 s shows the message from the 500 ms mark until it
            // ends.
            @__ctrl.DisplayAfter = 500;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(50371)),
                        ((int)(654)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button table and every enclosing search table and cell, adds an empty
        /// Canheight20 spacer row, and opens the cell where the data source controls sit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr class=""Canheight20"">
                        <td></td>
                    </tr>
                    <tr>
                        <td>
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51025)),
                        ((int)(528)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a SqlDataSource with only its ID set. A data-bound control uses it by naming
        /// SqlDataSource1 in its DataSourceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource1 = @__ctrl;
            
            // The ID is the key for DataSourceID lookups, so it must stay unique among the page's
            // controls.
            @__ctrl.ID = "SqlDataSource1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51553)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal separating the first two data sources. It affects only the rendered
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51627)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource2, set up like SqlDataSource1 with nothing but an ID. Unlike the
        /// visible controls above, the data sources don't apply a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource2 = @__ctrl;
            
            // A control binds to this source by giving SqlDataSource2 as its DataSourceID.
            @__ctrl.ID = "SqlDataSource2";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51657)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between SqlDataSource2 and SqlDataSource3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51731)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource3 with only its ID set, stored in the matching field for page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource3 = @__ctrl;
            
            // Renaming this ID breaks any DataSourceID that names SqlDataSource3.
            @__ctrl.ID = "SqlDataSource3";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51761)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before SqlDataSource4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51835)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource4, which likewise carries only an ID at this point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource4() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource4 = @__ctrl;
            
            // Lookup key for any data-bound control that names SqlDataSource4.
            @__ctrl.ID = "SqlDataSource4";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51865)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before SqlDataSource5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51939)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource5 with only its ID set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource5() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource5 = @__ctrl;
            
            // The ID follows the numbered SqlDataSource scheme and must stay unique on the page.
            @__ctrl.ID = "SqlDataSource5";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(51969)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before SqlDataSource6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52043)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource6 and keeps it in the matching field, with only its ID configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource6() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource6 = @__ctrl;
            
            // A data-bound control resolves this source from the string SqlDataSource6.
            @__ctrl.ID = "SqlDataSource6";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52073)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before SqlDataSource7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52147)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource7, configured with its ID alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource7() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource7 = @__ctrl;
            
            // Referenced by this ID string from any DataSourceID that uses it.
            @__ctrl.ID = "SqlDataSource7";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52177)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before SqlDataSource8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52251)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource8, the last data source in this sequence, with only its ID set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource8() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            this.SqlDataSource8 = @__ctrl;
            
            // As with the other data sources, only this ID links it to controls that bind to it.
            @__ctrl.ID = "SqlDataSource8";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52281)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after SqlDataSource8. It keeps the markup's indentation
        /// before whatever renders next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(52355)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
