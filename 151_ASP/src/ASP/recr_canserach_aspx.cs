/*
 * Builds part of a candidate search form as a series of private factory methods, each creating one
 * server control or one fixed HTML fragment, configuring it and returning it. The literal
 * fragments carry the table markup and the section headings Vacancy Code, Designation, Location,
 * References, Qualification and MIS. The controls between them hold the inputs: list boxes filled
 * through DataSourceID, list search extenders attached by TargetControlID, a read-only vacancy
 * code box with a picker button, and two gender check boxes. Each builder of a named control also
 * stores it in a page field so other page code can reach it by name. Because the fragments open
 * and close table tags across builder boundaries, the markup is only well formed when the results
 * are added in the numbered order. Every builder ends by passing its control and two numbers to
 * __PageInspector_SetTraceData, and across the file the first number plus the second always equals
 * the first number of the next builder.
 */
namespace ASP
{
    using System.Drawing.Drawing2D;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class recr_canserach_aspx : global::CanSerach, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a literal that closes one table cell and opens the next, so the control built
        /// after it lands in a new column; control28, control30 and control31 build the identical
        /// text. Literal builders always pass true as the last trace value, and every other builder
        /// here passes false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            // The numbers chain: 15383 plus 163 is 15546, which is exactly the first number the
            // lblUniqueInfo3 builder passes. Every later pair links to the next in the same way,
            // so a builder inserted or removed breaks the sequence unless the numbers are
            // adjusted.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        15383, 
                        163, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblUniqueInfo3 label that sits in the cell opened by control27. It starts
        /// with empty text and has no data source, so anything it shows must be set by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUniqueInfo3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Storing the instance in the page field before configuring it lets page code refer to
            // lblUniqueInfo3 by name once the control is in the page.
            this.lblUniqueInfo3 = @__ctrl;
            // The theme skin is applied first so that the ID and Text set on the following lines
            // take precedence over any skin values for the same properties; moving this call below
            // them would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUniqueInfo3";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        15546, 
                        66, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same cell-break fragment as control27, placed between lblUniqueInfo3 and ddlUniqueInfo3;
        /// its numbers run from 15612 to 15775.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        15612, 
                        163, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ddlUniqueInfo3 drop-down, filled from the data source control with ID
        /// SqlDataSource11 when data binding runs. Text and value both come from column
        /// mUniqueInfo3, so the posted value equals the visible text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlUniqueInfo3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUniqueInfo3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUniqueInfo3";
            // The ID string must match a data source control reachable from this page; if that
            // control is renamed, binding fails at run time rather than at build time.
            @__ctrl.DataSourceID = "SqlDataSource11";
            @__ctrl.DataTextField = "mUniqueInfo3";
            @__ctrl.DataValueField = "mUniqueInfo3";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        15775, 
                        273, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cells, row and table of the previous section, adds an empty spacer row with
        /// class Canheight20, writes the white Vacancy Code heading in a SpineTDLight cell, and
        /// opens a grey bordered cell with an inner table. The tags left open here are closed by
        /// control32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr class=\"Canheight20\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt;\">\r\n                                        <strong style=\"color: White\">Vacancy Code</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        16048, 
                        1087, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label2 with the fixed text Select, the prompt shown to the left of the vacancy
        /// code box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Select";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        17135, 
                        64, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break between the Select prompt and the lVacancyCode box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        17199, 
                        163, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lVacancyCode, a 350 pixel text box the user cannot type into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllVacancyCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lVacancyCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lVacancyCode";
            // With ReadOnly set, the server does not load a value changed in the browser back into
            // Text on postback, so text a script writes into this box is not seen by server code
            // through this control.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        17362, 
                        90, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break between the vacancy code box and the picker button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        17452, 
                        163, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ImageButton2, a 16 by 16 pixel image button showing ~/Images/emp1.gif; the
        /// leading ~ is resolved against the application root when the button renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // The browser runs openSearchVacancy with three element IDs before the button's own
            // postback. The IDs are plain strings and are not adjusted for naming containers, so
            // they must match the rendered IDs the script looks up.
            @__ctrl.OnClientClick = "openSearchVacancy(\'hdnVacancyCode\',\'txtHFld\',\'VacancyCodeList\');";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        17615, 
                        303, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the vacancy picker's inner table and section, adds a spacer row, writes the
        /// Designation heading and opens the grey cell. It ends after two line breaks, so
        /// chklistDesig starts on its own line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr class=\"Canheight20\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt;\">\r\n                                        <strong style=\"color: White\">Designation</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <br />\r\n                                        <br />\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        17918, 
                        1017, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistDesig, a 350 pixel list box in which several designations can be chosen
        /// at once. Items come from SqlDataSource1, with column mDesigName as both text and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistDesig() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistDesig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistDesig";
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "mDesigName";
            @__ctrl.DataValueField = "mDesigName";
            // Five rows are visible at a time, and longer lists scroll inside the box.
            @__ctrl.Rows = 5;
            // With Multiple selection, page code has to walk Items and check Selected on each;
            // SelectedValue alone only returns the first selected entry.
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        18935, 
                        238, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the list box and its extender. control35 and control37
        /// use the same text, while control39, control41, control43, control45, control47 and
        /// control48 use a deeper indent of the same kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19173, 
                        42, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list search extender for chklistDesig, which adds type-to-search behaviour
        /// to that list box in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistDesig_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistDesig_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistDesig_ListSearchExtender";
            // Enabled is set explicitly, so a skin that disables extenders is overridden here.
            @__ctrl.Enabled = true;
            // IsSorted tells the extender the items are already in order, which holds only if
            // SqlDataSource1 returns the designations sorted by mDesigName.
            @__ctrl.IsSorted = true;
            // The link is by ID string alone: renaming chklistDesig without changing this value
            // leaves the extender without a target.
            @__ctrl.TargetControlID = "chklistDesig";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19215, 
                        250, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Designation cell, adds a spacer row, writes the Location heading and opens the
        /// grey cell, ending after two line breaks for chklistLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr class=\"Canheight20\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt;\">\r\n                                        <strong style=\"color: White\">Location</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <br />\r\n                                        <br />\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19465, 
                        858, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistLocation with the same 350 pixel, five-row, multi-select layout as
        /// chklistDesig, filled from SqlDataSource2 with column mCanCity as both text and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistLocation() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistLocation";
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.DataTextField = "mCanCity";
            @__ctrl.DataValueField = "mCanCity";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        20323, 
                        237, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between chklistLocation and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        20560, 
                        42, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for chklistLocation, configured like the designation one; with IsSorted it
        /// expects SqlDataSource2 to return the cities in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistLocation_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistLocation_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistLocation_ListSearchExtender";
            @__ctrl.Enabled = true;
            @__ctrl.IsSorted = true;
            @__ctrl.TargetControlID = "chklistLocation";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        20602, 
                        256, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Location cell, adds a spacer row, writes the References heading and opens the
        /// grey cell for chklistRef.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr class=\"Canheight20\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt;\">\r\n                                        <strong style=\"color: White\">References</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <br />\r\n                                        <br />\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        20858, 
                        860, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistRef. Unlike every other list here, its text and value columns differ:
        /// users see OrgName, while each selected item carries refId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistRef() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistRef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistRef";
            @__ctrl.DataSourceID = "SqlDataSource3";
            @__ctrl.DataTextField = "OrgName";
            // Page code reading the selections therefore gets refId values, not organisation
            // names, and swapping these two fields would change what the search receives.
            @__ctrl.DataValueField = "refId";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21718, 
                        228, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between chklistRef and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21946, 
                        42, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for chklistRef. With IsSorted it expects the displayed OrgName entries from
        /// SqlDataSource3 to arrive in order, not the refId values behind them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistRef_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistRef_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistRef_ListSearchExtender";
            @__ctrl.Enabled = true;
            @__ctrl.IsSorted = true;
            @__ctrl.TargetControlID = "chklistRef";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21988, 
                        246, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The longest fragment. It ends the References section and writes the Qualification
        /// heading, then opens an 800 pixel table whose header row labels four 25% columns: Degree,
        /// Major In, University and Grade. It stops inside the first data cell, where chklistDegree
        /// goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr class=\"Canheight20\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt;\">\r\n                                        <strong style=\"color: White\">Qualification</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <br />\r\n                                        <br />\r\n                                        <table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 800px\">\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px; width: 25%;\">\r\n                                                    <strong>Degree :</strong>\r\n                                                </td>\r\n                                                <td style=\"width: 25%;\">\r\n                                                    <strong>Major In :</strong>\r\n                                                </td>\r\n                                                <td style=\"width: 25%\">\r\n                                                    <strong>University :</strong>\r\n                                                </td>\r\n                                                <td style=\"width: 25%\">\r\n                                                    <strong>Grade :</strong>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px; width: 25%; height: 20px\">\r\n                                                    <br />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        22234, 
                        2148, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistDegree from SqlDataSource4, with column mDegree as text and value. No
        /// Width is set, so its width comes from any skin or from its items, inside a column that
        /// is 25% of 800, or 200 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistDegree() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistDegree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistDegree";
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.DataTextField = "mDegree";
            @__ctrl.DataValueField = "mDegree";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24382, 
                        231, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indent whitespace between chklistDegree and its extender, deeper than the earlier ones
        /// because the list sits inside the qualification table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24613, 
                        54, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for chklistDegree; with IsSorted it expects SqlDataSource4 to return the
        /// degrees in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistDegree_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistDegree_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistDegree_ListSearchExtender";
            @__ctrl.Enabled = true;
            @__ctrl.IsSorted = true;
            @__ctrl.TargetControlID = "chklistDegree";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24667, 
                        276, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Degree cell and opens the next column with class CanHW2025 and a line break.
        /// control42 and control44 build the same fragment for the University and Grade columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td class=\"CanHW2025\">\r\n                                                    <br />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24943, 
                        241, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistMajorIn for the second column, from SqlDataSource5 with column mMajorIn.
        /// Like the other qualification lists it has five rows, multiple selection and no fixed
        /// width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistMajorIn() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistMajorIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistMajorIn";
            @__ctrl.DataSourceID = "SqlDataSource5";
            @__ctrl.DataTextField = "mMajorIn";
            @__ctrl.DataValueField = "mMajorIn";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25184, 
                        234, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between chklistMajorIn and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25418, 
                        54, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for chklistMajorIn, tied to it only by the ID string chklistMajorIn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistMajorIn_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistMajorIn_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistMajorIn_ListSearchExtender";
            @__ctrl.Enabled = true;
            @__ctrl.IsSorted = true;
            @__ctrl.TargetControlID = "chklistMajorIn";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25472, 
                        278, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break from the Major In column into the University column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td class=\"CanHW2025\">\r\n                                                    <br />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25750, 
                        241, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistUni for the third column, from SqlDataSource6 with column mUniversity as
        /// text and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistUni() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistUni = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistUni";
            @__ctrl.DataSourceID = "SqlDataSource6";
            @__ctrl.DataTextField = "mUniversity";
            @__ctrl.DataValueField = "mUniversity";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25991, 
                        236, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between chklistUni and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26227, 
                        54, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for chklistUni; with IsSorted it relies on SqlDataSource6 returning
        /// universities in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistUni_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistUni_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistUni_ListSearchExtender";
            @__ctrl.Enabled = true;
            @__ctrl.IsSorted = true;
            @__ctrl.TargetControlID = "chklistUni";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26281, 
                        270, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break from the University column into the Grade column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td class=\"CanHW2025\">\r\n                                                    <br />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26551, 
                        241, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chklistGrade for the fourth column, from SqlDataSource7 with column mPassGrade
        /// as text and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControlchklistGrade() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.chklistGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistGrade";
            @__ctrl.DataSourceID = "SqlDataSource7";
            @__ctrl.DataTextField = "mPassGrade";
            @__ctrl.DataValueField = "mPassGrade";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26792, 
                        236, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between chklistGrade and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        27028, 
                        54, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender for chklistGrade; its numbers, 27082 plus 274, give 27356, the first number
        /// passed by control46.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ListSearchExtender __BuildControlchklistGrade_ListSearchExtender() {
            AjaxControlToolkit.ListSearchExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ListSearchExtender();
            this.chklistGrade_ListSearchExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chklistGrade_ListSearchExtender";
            @__ctrl.Enabled = true;
            @__ctrl.IsSorted = true;
            @__ctrl.TargetControlID = "chklistGrade";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        27082, 
                        274, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the qualification table and section, adds a spacer row, writes the MIS heading,
        /// and opens an 800 pixel table whose first row labels Gender and opens the cell for the
        /// check boxes. Here the Verdana font settings sit on the content cell rather than on the
        /// heading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr class=\"Canheight20\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\">\r\n                                        <strong style=\"color: White\">MIS</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-bottom: 5px; font-family: Verdana; font-size: 10pt; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <br />\r\n                                        <br />\r\n                                        <table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 800px\">\r\n                                            <tr>\r\n                                                <td style=\"width: 25%; height: 20px\">\r\n                                                    <strong>Gender :</strong>\r\n                                                </td>\r\n                                                <td style=\"height: 20px\">\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        27356, 
                        1461, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chkMale with the label Male. It is a check box, not a radio button, so it can be
        /// checked together with chkFemale or left clear along with it, and page code has to handle
        /// both, one or neither being checked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkMale() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMale = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMale";
            @__ctrl.Text = "Male";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        28817, 
                        56, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two gender check boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        28873, 
                        54, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chkFemale with the label Female, in the same cell as chkMale and independent of
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkFemale() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkFemale = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkFemale";
            @__ctrl.Text = "Female";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        28927, 
                        60, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkFemale. It leaves the Gender cell, row and table open, so
        /// the control added after it must supply the closing tags. Its numbers end the chain at
        /// 28987 plus 54, or 29041.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        28987, 
                        54, 
                        true});
            return @__ctrl;
        }
    }
}
