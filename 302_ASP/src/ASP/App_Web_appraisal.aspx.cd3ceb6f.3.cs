#pragma warning disable 1591

namespace ASP {
    
    
    public partial class pms_appraisal_aspx : global::PMS_Appraisal, System.Web.IHttpHandler {

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder. Its fragment is only a
        /// closing div tag, so it must stay after the fragments that open that div, which is why
        /// pnlRating appends it last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </div>
                                                    ");

            // The trace array holds the new control, a null, two integers and a flag. The integers
            // differ per builder and are passed on unchanged. In this file the flag is true for
            // every LiteralControl and false for every other control.
            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                75991, 
                118, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            // The control is returned unattached, and the calling container decides its parent and
            // position by appending it.
            return @__ctrl;
        }

        /// <summary>
        /// Builds the rating box panel and its 37 children: literal fragments alternating with a
        /// label pair, seven filler/rating div pairs, div1, divWtgRating and the closing fragment
        /// control196.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlRating() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            // Storing the panel in the page field before its children are built lets page code
            // read or hide the whole rating box later. With Visible set to false, none of the 37
            // children render.
            this.pnlRating = @__ctrl;

            // The skin is applied before ID and CssClass are set, so the explicit CssClass below
            // overrides any CssClass the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "pnlRating";

            // Renders as the class attribute on the panel's div, linking it to the
            // appraisalRatingBoxContainer style rule.
            @__ctrl.CssClass = "appraisalRatingBoxContainer";

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control110();
            // AddParsedSubObject on a Panel appends to its Controls collection in call order, so
            // the sequence of calls below is the rendered sequence.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The caption label and the value label are separated by a literal, matching the
            // caption/colon/value layout used for the weighted rating and score labels further
            // down.
            __ctrl2 = this.__BuildControllblTotalScoreDisp();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblTotalScore();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            // Filler and rating divs come in pairs, for Self, Head1 to Head5 and Hr, each pair
            // separated by a literal. Reordering them would move a rating away from its filler
            // column in the output.
            __ctrl6 = this.__BuildControldivFillerSelf();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControldivRatingSelf();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControldivFillerHead1();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            __ctrl12 = this.__BuildControldivRatingHead1();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            __ctrl14 = this.__BuildControldivFillerHead2();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            __ctrl16 = this.__BuildControldivRatingHead2();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl18;
            __ctrl18 = this.__BuildControldivFillerHead3();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl20;
            __ctrl20 = this.__BuildControldivRatingHead3();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl22;
            __ctrl22 = this.__BuildControldivFillerHead4();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl24;
            __ctrl24 = this.__BuildControldivRatingHead4();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl26;
            __ctrl26 = this.__BuildControldivFillerHead5();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl28;
            __ctrl28 = this.__BuildControldivRatingHead5();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl30;
            __ctrl30 = this.__BuildControldivFillerHr();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl32;
            __ctrl32 = this.__BuildControldivRatingHr();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl34;
            // div1 and divWtgRating follow the Hr pair, and the weighted-rating div is the last
            // server control before the closing fragment.
            __ctrl34 = this.__BuildControldiv1();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl36;
            __ctrl36 = this.__BuildControldivWtgRating();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            // This must be the final child: its closing div tag ends the markup that the earlier
            // fragments opened inside the panel.
            __ctrl37 = this.__BuildControl__control196();
            __parser.AddParsedSubObject(__ctrl37);

            // Trace data for the panel itself. Its flag is false, like every non-literal control
            // in this file.
            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                62706, 
                13415, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes a cell, row, table, cell and row, then opens a new row. That row's cell has the
        /// repeaterContainer class and 10px top padding, and it holds a full-width table whose
        /// first cell is 50% wide. The 50% cell is closed by control210, and control216 closes the
        /// row and that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            // Doubled quotes inside the verbatim string render as single quote characters in the
            // HTML.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""repeaterContainer"" style=""padding-top: 10px;"">
                                        <table class=""appraisalTableFullWidth"">
                                            <tr>
                                                <td style=""width: 50%;"" class=""tdNoLeft"">
                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                76121, 
                647, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Opens the inner toolbar table and its first bordered cell, which holds chkAll. Every
        /// cell opened from here is closed in turn by the next separator fragment, and control209
        /// closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td style=""border-right: 1px solid #A0A0A0; padding-right: 6px;"">
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                76808, 
                332, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Select All checkbox and keeps it in the chkAll field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAll() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.chkAll = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "chkAll";

            // The label text is fixed here. The onclick attribute added next calls client function
            // CheckUnCheck with the checkbox element. AutoPostBack is left at its default of false
            // and no CheckedChanged handler is wired, so clicking runs script only.
            @__ctrl.Text = "Select All";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                77140, 
                91, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the chkAll cell and opens the next bordered cell. control200, control205 and
        /// control207 carry the same text, but each is a separate object because one control
        /// instance can belong to only one Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""border-right: 1px solid #A0A0A0; padding-right: 6px;"">
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                77231, 
                272, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Expand All checkbox. Its onclick calls ExpandCollapseAll with no argument,
        /// unlike CheckUnCheck, which receives the clicked element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkExpand_CollapseAll() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.chkExpand_CollapseAll = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "chkExpand_CollapseAll";

            @__ctrl.Text = "Expand All";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ExpandCollapseAll();");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                77503, 
                107, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Separator between the expand-all cell and the cell that holds copyPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""border-right: 1px solid #A0A0A0; padding-right: 6px;"">
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                77610, 
                272, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Opens the copy popup markup: a copyRatingLink div showing the text Copy Value, then a
        /// copyOptions list whose single item holds a table. Its first row spans both columns with
        /// a caption, and a second two-column cell is left open for the dropdown. These ids are
        /// plain HTML, so no server field exists for them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        <div id=""copyRatingLink"">
                                                                            Copy Value
                                                                        </div>
                                                                        <ul id=""copyOptions"">
                                                                            <li>
                                                                                <table>
                                                                                    <tr>
                                                                                        <td colspan=""2"">Select Record to Copy
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td colspan=""2"">
                                                                                            ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                77945, 
                1226, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the source dropdown for copying values. No items or data source are set here, so
        /// it renders empty unless page code fills it before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCopyValueFrom() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            // Kept in a page field so page code can bind or read the selected record on postback.
            this.ddlCopyValueFrom = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlCopyValueFrom";

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                79171, 
                168, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the dropdown's row and opens a row whose first cell receives the copy icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                79339, 
                464, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the copy icon as an HtmlImage. No skin is applied to it, and title, style and
        /// onclick are written as raw attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlbtnCopyData() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();

            this.btnCopyData = @__ctrl;

            // A relative path, so where the image is found depends on the URL the page is served
            // from.
            @__ctrl.Src = "../Images/LeaveApp1.png";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Copy");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 20px");

            @__ctrl.ID = "btnCopyData";

            // Alt text is used when the image cannot be shown. The onclick attribute added next
            // calls CopyRating in script. An img element does not submit the form, so clicking it
            // alone causes no postback.
            @__ctrl.Alt = "Copy Value";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CopyRating()");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                79803, 
                239, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the copy icon's cell and opens a right-aligned cell in the same row for the close
        /// icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td align=""right"">
                                                                                            ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                80042, 
                297, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the close icon, which calls CloseCopyValuePanel on click. Like btnCopyData, it is
        /// stored in a field but has no server-side click event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();

            this.Img1 = @__ctrl;

            @__ctrl.Src = "../Images/error.png";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Close");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 20px;");

            @__ctrl.ID = "Img1";

            @__ctrl.Alt = "Close";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CloseCopyValuePanel()");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                80339, 
                234, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell, row and table, then the list item and the copyOptions list, ending the
        /// popup markup opened by control201.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            </li>
                                                                        </ul>
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                80573, 
                508, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the container for the copy popup and assembles its seven children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlcopyPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            this.copyPanel = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "copyPanel";

            // Static client id mode makes the rendered id exactly copyPanel, whatever naming
            // containers sit above it, so client script and CSS can find it by that literal id.
            // Two controls rendering this id on one page would produce duplicate HTML ids.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;

            // Children alternate fragment and control: control201, dropdown, control202, copy
            // icon, control203, close icon, control204. Each control lands in the cell its
            // preceding fragment left open.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control201();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlCopyValueFrom();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control202();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlImage __ctrl4;
            __ctrl4 = this.__BuildControlbtnCopyData();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control203();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlImage __ctrl6;
            __ctrl6 = this.__BuildControlImg1();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control204();
            __parser.AddParsedSubObject(__ctrl7);

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                77882, 
                3211, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the copy cell and opens the bordered cell for the weighted rating caption and
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""border-right: 1px solid #A0A0A0; padding-right: 6px;"">
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                81093, 
                272, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Caption half of the weighted rating pair. The value goes into lblWtgRating, after the
        /// colon fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWtgRatingDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblWtgRatingDisp = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblWtgRatingDisp";

            @__ctrl.Text = "Wtg. Rating";

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                81365, 
                79, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Only a colon with surrounding whitespace, placed between a caption label and its value
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    :
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                81444, 
                141, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Starts empty and bold. It renders an empty span until page code assigns Text, which is
        /// then kept in view state across postbacks by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWtgRating() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblWtgRating = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblWtgRating";

            @__ctrl.Text = "";

            @__ctrl.Font.Bold = true;

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                81585, 
                81, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the weighted rating cell and opens the cell for the weighted score pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""border-right: 1px solid #A0A0A0; padding-right: 6px;"">
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                81666, 
                272, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Caption half of the weighted score pair, shown as Wtg. Score.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWtgScoreDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblWtgScoreDisp = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblWtgScoreDisp";

            @__ctrl.Text = "Wtg. Score";

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                81938, 
                77, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Colon separator for the weighted score pair, identical in text to control206 but a
        /// separate instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    :
                                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                82015, 
                141, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Value label for the weighted score. Like lblWtgRating, it is empty and bold until page
        /// code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWtgScore() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblWtgScore = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblWtgScore";

            @__ctrl.Text = "";

            @__ctrl.Font.Bold = true;

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                82156, 
                80, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the last cell, its row and the inner table that control198 opened, so it must
        /// stay the final child of divCheckBoxAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                82236, 
                258, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds a server-side div holding the toolbar table. ClientIDMode is not set on it, so
        /// its client id follows the inherited mode. No skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCheckBoxAll() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divCheckBoxAll = @__ctrl;

            @__ctrl.ID = "divCheckBoxAll";

            // 15 children in fixed order: table opener, chkAll, separator, expand checkbox,
            // separator, copyPanel, separator, then the weighted rating and score
            // caption/colon/value triples, then the table closer.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control198();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkAll();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkExpand_CollapseAll();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl5);
            // copyPanel is nested in this div, so setting divCheckBoxAll.Visible to false also
            // keeps the copy popup and both checkboxes from rendering.
            System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlcopyPanel();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control205();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblWtgRatingDisp();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control206();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblWtgRating();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control207();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblWtgScoreDisp();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control208();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblWtgScore();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control209();
            __parser.AddParsedSubObject(__ctrl15);

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                76768, 
                5732, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the 50% cell opened by control197, adds an empty 20% centered cell, and opens a
        /// 30% right-aligned cell that later receives the Save/Submit panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 20%; text-align: center;""></td>
                                                <td style=""width: 30%"" align=""right"">
                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                82500, 
                295, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Holds only a newline and indentation. control212, control213, control214 and control215
        /// are similar. Removing them changes only whitespace in the output, though whitespace
        /// between inline buttons can show as a small gap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                82842, 
                58, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83020, 
                58, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83183, 
                58, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Save button and keeps it in btnSave1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.btnSave1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.Text = "Save";

            @__ctrl.ID = "btnSave1";

            // The client handler runs first. When ValidateData returns false, the browser cancels
            // the submit, no postback happens and btnSave_Click does not run.
            @__ctrl.OnClientClick = "return ValidateData();";

            // The handler is wired each time the button is built, so it is attached before
            // postback events are raised for it.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83241, 
                118, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83359, 
                58, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Submit button. It has no OnClientClick, so it posts back without calling
        /// ValidateData, and btnSubmit_Click handles it on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSubmit1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.btnSubmit1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.Text = "Submit";

            @__ctrl.ID = "btnSubmit1";

            @__ctrl.Click += new System.EventHandler(this.btnSubmit_Click);

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83417, 
                85, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83502, 
                54, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the button panel: three whitespace literals, btnSave1, a whitespace literal,
        /// btnSubmit1 and a final whitespace literal, appended in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSave_Submit1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            this.pnlSave_Submit1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "pnlSave_Submit1";

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control211();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control212();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control213();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnSave1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control214();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnSubmit1();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control215();
            __parser.AddParsedSubObject(__ctrl7);

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                82795, 
                773, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Closes the 30% cell, the row and the full-width table opened by control197, then leaves
        /// indentation for what follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                        ");

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83568, 
                198, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before the hidden field. Setting TemplateControl to this page is done only in
        /// this builder and the next two, which are the ones used for item content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            @__ctrl.TemplateControl = this;

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83912, 
                50, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Builds a hidden field with ID hdnAppId. It is not stored in a page field, so page code
        /// reaches a given instance through its containing item, for example with
        /// FindControl("hdnAppId").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control219() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "hdnAppId";

            // Value stays empty until DataBind reaches this control and raises DataBinding, which
            // runs the handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control219);

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                83962, 
                77, 
                false
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }

        /// <summary>
        /// Fills the hidden field with the current data item's AppId during data binding.
        /// </summary>
        public void __DataBinding__control219(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            // The binding container must be a RepeaterItem. Binding this field anywhere else makes
            // this cast throw InvalidCastException.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
            // Eval reads AppId from the data item currently being bound, and it throws
            // InvalidOperationException outside a data-binding context. Convert.ToString turns a
            // null into an empty string and formats with the current culture: an int 1234 gives
            // "1234", while a decimal 12.5 under a culture using a comma decimal separator gives
            // "12,5".
            target.Value = System.Convert.ToString(this.Eval("AppId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Whitespace after the hidden field, also tied to this page through TemplateControl like
        /// control218.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            @__ctrl.TemplateControl = this;

            object[] __pageInspectorTraceData = new object[] {
                @__ctrl, 
                null, 
                84039, 
                50, 
                true
             };
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);

            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
