/*
 * Builds the controls of a data-import form: captions, three 228-pixel drop-down lists, option
 * check boxes, a start-line text box, a hidden link and an error label, along with literal strings
 * of HTML table markup that sit between them. Each control builder creates its control, stores it
 * in the page field of the same name, ties it to this page as its template control, applies the
 * style-sheet skin, then sets its own ID and properties and returns the control. The literal
 * builders return fixed markup that closes one table cell or row and opens the next, giving a
 * two-column table with nested fieldsets for the employee import options. The separator list gets
 * its items from a helper that is handed the list's item collection.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    #pragma warning disable 1591

    public partial class impdata_aspx : global::impData, global::System.Web.IHttpHandler {

        /// <summary>
        /// Fills the given item collection with the two separator choices. The DebuggerNonUserCode
        /// attribute on this and every builder here makes a debugger step over the method rather
        /// than stop inside it. Items are appended, so any entries already in the collection stay
        /// ahead of Comma and Tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control32();
            // Adding Comma before Tab puts them at indexes 0 and 1. A drop-down list with no
            // explicit selection reports index 0 as selected, so Comma becomes the default;
            // swapping these two calls would make Tab the default.
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the Tab choice. Only Text is set, and a ListItem with no Value of its own returns
        /// its Text as its Value, so picking this entry gives a selected value of "Tab".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Tab";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Comma choice. With no separate Value, the list's selected value reads "Comma"
        /// when this entry is chosen, which is also what a user who never touches the list submits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Comma";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Update Record radio button. Its GroupName mData makes the browser treat it as
        /// mutually exclusive with any other radio button on the page that carries the same group
        /// name. Bold font sets its caption apart from the plain captions elsewhere in the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlredioUpdate() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            // Storing the control in the page field first lets the rest of the page reach it as
            // redioUpdate once this method has returned.
            this.redioUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the properties below are set, so any value set here for
            // the same property overrides what the style-sheet theme supplies; moving this call
            // after them would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "redioUpdate";
            @__ctrl.Text = "Update Record";
            @__ctrl.GroupName = "mData";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell holding the radio button, ends its row and opens the first cell of the
        /// next row, where the module caption goes. The trailing spaces are plain indentation
        /// carried into the page output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td>\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption shown in the left column beside the module list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Select Module :";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the right-hand cell that holds the module list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                            <td>\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the module list. No items are set here, so the list starts empty. AutoPostBack
        /// makes the browser submit the form as soon as the user picks a different module, without
        /// waiting for a button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpModules() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpModules = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpModules";
            @__ctrl.AutoPostBack = true;
            // The file and separator lists use the same 228-pixel width, so all three lists line
            // up in the right-hand column.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(228D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The handler is attached while the control is built, before posted data is compared
            // with the previous selection, so drpModules_SelectedIndexChanged runs on the postback
            // that a new selection triggers. It does not run when the same module is picked again.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.drpModules_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the module row and opens the left cell of the row for choosing a file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td>\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption shown beside the file list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Select File :";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the file caption cell and opens the cell for the file list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                            <td>\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the file list. It has no items here, and without AutoPostBack a new choice is
        /// only sent to the server when some other control submits the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpFileList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpFileList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpFileList";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(228D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the file row and opens the left cell of the separator row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td>\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption shown beside the separator list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Separator :";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the separator caption cell and opens the cell for the separator list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                            <td>\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator list. Like the file list it has no AutoPostBack, so the chosen
        /// separator reaches the server only with a later submit of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDropDownList3() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DropDownList3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList3";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(228D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Passing the list's own Items collection lets the helper add Comma and then Tab
            // straight into this list, so Comma is selected by default.
            this.@__BuildControl__control31(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the separator row and opens a row whose single cell spans both columns, for the
        /// automap option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td colspan=\"2\">\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the automap option. Its caption says columns that share a header name get mapped
        /// automatically. It is checked by default, so a form submitted untouched reports Checked
        /// as true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAutomap() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAutomap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAutomap";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Auto map columns which are having same header name";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the automap row and opens another full-width row for the skip-header option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td colspan=\"2\">\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the skip-header option. Like automap it starts checked, so the header line counts
        /// as skipped unless the user clears the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSkipHeader() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSkipHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSkipHeader";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Skip Header while reading file";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the skip-header row and opens a full-width row that holds the start-line caption
        /// and its text box side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td colspan=\"2\">\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption that sits in front of the start-line box in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Start Uploading data from the Line No. :";
            return @__ctrl;
        }

        /// <summary>
        /// Places a non-breaking space between the caption and the line-number box, so the two
        /// never run together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                &nbsp;");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-line box. The text box accepts free text, so what comes back is
        /// whatever string the user typed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLineNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLineNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLineNo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The box starts with "0", so a form submitted without editing it sends the string "0"
            // rather than an empty string.
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Adds one more non-breaking space after the box, closes the start-line row and opens a
        /// full-width row for the link and the error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                &nbsp;\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td colspan=\"2\">\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the inner content of HyperLink1: the literal word HyperLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("HyperLink");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a blue link. No target address is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            // With Visible false the link renders nothing at all, so it stays out of the page
            // output until Visible is set to true.
            @__ctrl.Visible = false;
            // The literal is passed through IParserAccessor, the same path page markup uses for
            // content nested inside a control's tag.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control39());
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label in red with no initial text, so it shows nothing until a message
        /// is assigned to Text. Its height is fixed at 35 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(35D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static");
            return @__ctrl;
        }

        /// <summary>
        /// Closes the link and error row, then opens a top-aligned, full-width cell holding a
        /// nested table. The first cell of that table spans both of its columns and receives the
        /// employee options block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                            </td>\r\n" +
"                                                        </tr>\r\n" +
"                                                        <tr>\r\n" +
"                                                            <td class=\"tdAlignTop\" colspan=\"2\">\r\n" +
"                                                                <table>\r\n" +
"                                                                    <tr>\r\n" +
"                                                                        <td colspan=\"2\">\r\n" +
"                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Opens the Employee Master Import Options fieldset and its inner table, ending inside the
        /// first cell, where the auto employee code option goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                <fieldset>\r\n" +
"                                                                                    <legend>Employee Master Import Options </legend>\r\n" +
"                                                                                    <table>\r\n" +
"                                                                                        <tr>\r\n" +
"                                                                                            <td>\r\n" +
"                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the auto employee code option. Check boxes start unchecked unless Checked is set,
        /// and no employee option here sets it, so every option in this block starts off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAutoEmpCode() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAutoEmpCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAutoEmpCode";
            @__ctrl.Text = "Generate Auto Employee Code";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the employee code row and opens the cell for the ticket number option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                            </td>\r\n" +
"                                                                                        </tr>\r\n" +
"                                                                                        <tr>\r\n" +
"                                                                                            <td>\r\n" +
"                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the auto ticket number option, which starts unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAutoTicketNo() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAutoTicketNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAutoTicketNo";
            @__ctrl.Text = "Auto Ticket Number";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the ticket number row and opens the cell for the title option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                            </td>\r\n" +
"                                                                                        </tr>\r\n" +
"                                                                                        <tr>\r\n" +
"                                                                                            <td>\r\n" +
"                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title option. Its caption pairs Male with Mr. and Female with Ms.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAutoAssignGender() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAutoAssignGender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAutoAssignGender";
            @__ctrl.Text = "Title : Male - Mr. and Female - Ms.";
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested Create Masters if not Available fieldset. In its table the first row
        /// spans both columns for the branch option, and the rows after it hold two master options
        /// each.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                            </td>\r\n" +
"                                                                                        </tr>\r\n" +
"                                                                                        <tr>\r\n" +
"                                                                                            <td>\r\n" +
"                                                                                                <fieldset>\r\n" +
"                                                                                                    <legend>Create Masters if not Available </legend>\r\n" +
"                                                                                                    <table>\r\n" +
"                                                                                                        <tr>\r\n" +
"                                                                                                            <td colspan=\"2\">\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branch option. Its caption says a Branch Master entry is created, and an
        /// entry of the same name is created in State Master.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpBranchImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpBranchImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpBranchImport";
            @__ctrl.Text = "Branch Master & Same name will be created in State Master";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the full-width branch row and opens the left cell of the first two-column row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                        </tr>\r\n" +
"                                                                                                        <tr>\r\n" +
"                                                                                                            <td>\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Department Master option for the left cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpDeptImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpDeptImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpDeptImport";
            @__ctrl.Text = "Department Master";
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the left cell to the right cell of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                            <td>\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Division Master option for the right cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpDivisionImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpDivisionImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpDivisionImport";
            @__ctrl.Text = "Division Master";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the department and division row and opens the left cell of the next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                        </tr>\r\n" +
"                                                                                                        <tr>\r\n" +
"                                                                                                            <td>\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Unit Master option for the left cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpUnitImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpUnitImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpUnitImport";
            @__ctrl.Text = "Unit Master";
            return @__ctrl;
        }

        /// <summary>
        /// Moves to the right cell of the unit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                            <td>\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Group Master option for the right cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpGroupImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpGroupImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpGroupImport";
            @__ctrl.Text = "Group Master";
            return @__ctrl;
        }

        /// <summary>
        /// Ends the unit and group row and opens the left cell of the last master row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                        </tr>\r\n" +
"                                                                                                        <tr>\r\n" +
"                                                                                                            <td>\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Category Master option for the left cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpCategoryImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpCategoryImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpCategoryImport";
            @__ctrl.Text = "Category Master";
            return @__ctrl;
        }

        /// <summary>
        /// Moves to the right cell of the category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                            <td>\r\n" +
"                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Designation Master option, the last one in the masters fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpDesigImport() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpDesigImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpDesigImport";
            @__ctrl.Text = "Designation Master";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last master row, the inner table and its fieldset, then the employee options
        /// cell, row, table and outer fieldset. The options cell and the nested table opened by the
        /// earlier literal are still open after this markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
"                                                                                                            </td>\r\n" +
"                                                                                                        </tr>\r\n" +
"                                                                                                    </table>\r\n" +
"                                                                                                </fieldset>\r\n" +
"                                                                                            </td>\r\n" +
"                                                                                        </tr>\r\n" +
"                                                                                    </table>\r\n" +
"                                                                                </fieldset>\r\n" +
"                                                                            ");
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
