/*
 * Builds the control tree for a PMS standard-settings page. Each private builder method creates
 * one piece of the page and returns it: either a LiteralControl holding a fixed run of HTML
 * markup, or a server control such as a Label, CheckBox, TextBox, ScriptManager or HTML Editor.
 * Server-control builders also store the new control in a field of the partial class and set its
 * ID, text and look, so the rest of the page class can read and set those controls by name. The
 * literal fragments open and close table rows and cells around those controls, so the markup only
 * nests correctly when the results are added to their parent in the order the fragments run, from
 * the outer 750-pixel table down to the weightage text box. Every builder ends by passing the new
 * control and a few fixed values to __PageInspector_SetTraceData.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit.HTMLEditor;

namespace ASP {
    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the container passed in with two literal controls, using
        /// IParserAccessor.AddParsedSubObject, the same entry point that receives parsed child
        /// markup. The DebuggerNonUserCode attribute, repeated on every builder here, makes a
        /// debugger running with Just My Code step over the method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control2();
            // The cast is needed because Control implements AddParsedSubObject as an explicit
            // IParserAccessor member, so it cannot be called on the Control reference directly.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // control2 is added before control3, so its markup renders first; swapping the two
            // calls swaps their output in the header.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Returns a literal that holds only a line break and indentation, so the rendered HTML
        /// keeps its layout but shows nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // Records this page as the template that owns the literal, as most builders here do
            // for the control they create.
            @__ctrl.TemplateControl = this;
            // The five-slot array carries the new control in slot 0 and fixed values in slots 2 to
            // 4, while slot 1 stays null. Every builder in this class fills the array this way and
            // hands it to __PageInspector_SetTraceData just before returning. Across this class,
            // slot 4 is true for each LiteralControl and false for each server control.
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 36238;
            @__tagDataArray[3] = 6;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and keeps it in the ScriptManager1 field. The
        /// AjaxControlToolkit HTML Editor built further down needs a ScriptManager on the page, so
        /// this control has to stay in the tree wherever the editor does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // A fixed ID keeps the control's name stable between requests, so postback and script
            // lookups find the same control each time.
            @__ctrl.ID = "ScriptManager1";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 36244;
            @__tagDataArray[3] = 80;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer layout table: 750 pixels wide, with no border, spacing or padding, and
        /// the id TABLE1. The PMS note editor below is also 750 pixels wide and so matches this
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table border=""0"" style=""width: 750px"" class=""SpineTabBody"" cellspacing=""0"" cellpadding=""0""
        id=""TABLE1"">
        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 36324;
            @__tagDataArray[3] = 129;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first row and a cell with the SpineTD class, which holds the page title label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <tr>
            <td class=""SpineTD"">
                ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 37693;
            @__tagDataArray[3] = 66;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title label and keeps it in the Label5 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before ID and Text are set, so the values assigned
            // afterward take precedence over anything the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "PMS Standard Settings";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 37759;
            @__tagDataArray[3] = 79;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr style=""height: 40px"">
            <td class=""padTop10 padBotm10"">
                ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 37838;
            @__tagDataArray[3] = 132;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first message label, kept in lblMsg1. It starts with no text, so it renders
        /// nothing visible until something assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg1";
            // FromArgb with three arguments takes red, green and blue and makes the color fully
            // opaque. Here red is 0, green 102 and blue 153, which gives a blue text color. The
            // byte casts hold each part in the 0 to 255 range before it is widened back to int.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 37970;
            @__tagDataArray[3] = 71;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds only whitespace between the two message labels, so both stay inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38041;
            @__tagDataArray[3] = 18;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second message label, kept in lblErrMsg. It shares the cell with lblMsg1 and
        /// starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            // Red foreground, in contrast to the blue of lblMsg1.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38059;
            @__tagDataArray[3] = 69;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a new row whose cell starts with a line break before
        /// the settings block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                <br />
                ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38128;
            @__tagDataArray[3] = 108;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns an indentation-only literal and sets no further control properties before
        /// building the trace array.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38369;
            @__tagDataArray[3] = 22;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// The inner table is 100 percent wide, so it fills the cell of the 750-pixel outer table
        /// it sits in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the inner two-column table. Each setting takes the left cell and an empty or
            // &nbsp; cell fills the right.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table style=""width: 100%"">
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38513;
            @__tagDataArray[3] = 179;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores the hide-self-weightage setting, kept in chkhideSelfWtg.
        /// It starts unchecked, and the field lets page code read or set its Checked state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkhideSelfWtg() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkhideSelfWtg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkhideSelfWtg";
            // The trailing space in the caption is kept and renders after the label text.
            @__ctrl.Text = "Hide Self weightage value for Manager ";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38692;
            @__tagDataArray[3] = 97;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first setting row with an empty right-hand cell, then opens the next row with a
        /// 20-pixel-high left cell for the next checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 38789;
            @__tagDataArray[3] = 272;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores the no-decimal score setting, kept in
        /// chkScoreWithoutDeci.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkScoreWithoutDeci() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkScoreWithoutDeci = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkScoreWithoutDeci";
            @__ctrl.Text = "Do not allow decimal for score value";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 39061;
            @__tagDataArray[3] = 100;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the decimal-score row. Its right-hand cell holds a non-breaking space, so the
        /// cell has content even though it shows nothing. It then opens a plain row and cell for
        /// the next checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 39161;
            @__tagDataArray[3] = 316;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores the hide-grace-rating-column setting, kept in
        /// chkHideGraceCol.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideGraceCol() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideGraceCol = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHideGraceCol";
            @__ctrl.Text = "Do not show Grace rating column";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 39477;
            @__tagDataArray[3] = 91;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grace-column row and opens a row styled display: none. Controls placed in
        /// this row are still created and rendered into the HTML, and stay reachable from server
        /// code; only the browser hides them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td></td>
                                </tr>
                                <tr style=""display: none;"">
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 39568;
            @__tagDataArray[3] = 295;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the PMS note, kept in Label29, inside the hidden row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label29 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label29";
            // Sets a height of 20 pixels, matching the cell it sits in, and a font size of 18
            // pixels. The FontUnit wraps a pixel Unit, so the size does not follow the browser's
            // default font size.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Text = "PMS Note :";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "pmsSetupHtmlNote");
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 39863;
            @__tagDataArray[3] = 180;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden caption row and opens a second hidden row. Its cell spans both columns
        /// of the inner table, so the wide editor is not squeezed into the left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr style=""display: none;"">
                                    <td colspan=""2"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 40043;
            @__tagDataArray[3] = 351;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rich-text editor for the PMS note, kept in txtPMSNote. Because it sits in the
        /// display: none row, it is built and rendered but not shown in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtPMSNote() {
            AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.txtPMSNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPMSNote";
            @__ctrl.NoScript = true;
            // 200 pixels tall and 750 pixels wide, the same width as the outer table.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(750, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 40394;
            @__tagDataArray[3] = 90;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden editor row and opens a visible row with a 20-pixel-high cell for the
        /// first notification setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 40484;
            @__tagDataArray[3] = 225;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether the manager is emailed when an employee submits
        /// the appraisal form, kept in chkEmailToHOD.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailToHOD() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailToHOD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEmailToHOD";
            @__ctrl.Text = "Send Email to Manager when employee submits appraisal form";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 40709;
            @__tagDataArray[3] = 116;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current setting cell, adds a right-hand cell holding a non-breaking space,
        /// and opens the next 20-pixel row and cell. Later separators repeat this markup, but each
        /// one has to be a new LiteralControl, because a control instance can have only one parent
        /// in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 40825;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether the next level of manager is emailed when a
        /// manager submits, kept in chkEmailToNextHOD.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailToNextHOD() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailToNextHOD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEmailToNextHOD";
            @__ctrl.Text = "Send Email to NEXT LEVEL of Manager when Manager submits appraisal form";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 41162;
            @__tagDataArray[3] = 133;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same row separator as the one before the next-level email checkbox: it closes this row
        /// and opens the next 20-pixel row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 41295;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether HR is emailed when a manager submits, kept in
        /// chkEmailtoHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailtoHR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailtoHR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEmailtoHR";
            @__ctrl.Text = "Send Email to HR when Manager submits appraisal form";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 41632;
            @__tagDataArray[3] = 109;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator that ends the email settings and opens the row for the first SMS setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 41741;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether the manager gets an SMS when an employee
        /// submits, kept in chkSMSToHOD. The SMS checkboxes follow the same order as the email
        /// ones: manager, next-level manager, then HR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSToHOD() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSMSToHOD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSMSToHOD";
            @__ctrl.Text = "Send SMS to Manager when employee submits appraisal form";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 42078;
            @__tagDataArray[3] = 112;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator between the manager SMS setting and the next-level SMS setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 42190;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether the next level of manager gets an SMS when a
        /// manager submits, kept in chkSMSToNextHOD.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSToNextHOD() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSMSToNextHOD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSMSToNextHOD";
            @__ctrl.Text = "Send SMS to NEXT LEVEL of Manager when Manager submits appraisal form";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 42527;
            @__tagDataArray[3] = 129;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator between the next-level SMS setting and the HR SMS setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 42656;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether HR gets an SMS when a manager submits, kept in
        /// chkSMStoHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMStoHR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSMStoHR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSMStoHR";
            @__ctrl.Text = "Send SMS to HR when Manager submits appraisal form";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 42993;
            @__tagDataArray[3] = 105;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator that ends the notification settings and opens the row for the
        /// mandatory-comment setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 43098;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether a comment is required for self, manager and HR
        /// appraisal, kept in chkAppraisalCommentIsMandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAppraisalCommentIsMandatory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAppraisalCommentIsMandatory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAppraisalCommentIsMandatory";
            @__ctrl.Text = "Comment is mandatory while Appraisal By Self / By Manager / By HR";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 43435;
            @__tagDataArray[3] = 140;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator that closes the mandatory-comment row and opens the 20-pixel cell used by
        /// the weightage validation checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 43575;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds only indentation, so the weightage validation checkbox built next lands in the cell
        /// opened by the separator before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 44020;
            @__tagDataArray[3] = 42;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether weightage must total 100 percent before self
        /// appraisal is activated, kept in chkValidateIsEmpGoal100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkValidateIsEmpGoal100() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkValidateIsEmpGoal100 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkValidateIsEmpGoal100";
            @__ctrl.Text = "Validate weightage value as 100% while activating Self Appraisal";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 44062;
            @__tagDataArray[3] = 132;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator between the weightage validation row and the document attachment row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 44194;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that stores whether a document can be attached to a goal during self
        /// appraisal, kept in chkAttachDochSelfforAppraisal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAttachDochSelfforAppraisal() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAttachDochSelfforAppraisal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAttachDochSelfforAppraisal";
            @__ctrl.Text = "Attach Document For Goal while Appraisal By Self";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 44531;
            @__tagDataArray[3] = 122;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row separator that opens the cell holding the weightage cap. That cell contains, in
        /// order, a label, a non-breaking space, a text box and a percent sign.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 20px"">
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 44653;
            @__tagDataArray[3] = 337;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption that sits in front of the weightage cap text box, kept in Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Restrict Goal with total weightage to";
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 44990;
            @__tagDataArray[3] = 95;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts one non-breaking space between the caption and the text box, so the two cannot wrap
        /// apart at that point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        &nbsp;");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 45085;
            @__tagDataArray[3] = 48;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input for the total-weightage cap, kept in txtRestrictGoalWithTotWeightage. A
        /// percent sign follows it in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRestrictGoalWithTotWeightage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRestrictGoalWithTotWeightage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRestrictGoalWithTotWeightage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber()");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; width: 70px;");
            // Rendered as the maxlength attribute, so the browser stops input after three
            // characters: 100 fits but 1000 does not. The server does not shorten a longer posted
            // value.
            @__ctrl.MaxLength = 3;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 45133;
            @__tagDataArray[3] = 211;
            @__tagDataArray[4] = false;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the percent sign after the text box and closes the cap row with a
        /// non-breaking-space right cell. It then opens another row and cell in the inner table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        %
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tagDataArray = new object[5];
            @__tagDataArray[0] = @__ctrl;
            @__tagDataArray[2] = 45344;
            @__tagDataArray[3] = 359;
            @__tagDataArray[4] = true;
            this.__PageInspector_SetTraceData(@__tagDataArray);
            return @__ctrl;
        }
    }
}
