/*
 * Builds part of a server-side form as nested HTML tables. There are three rows pairing a caption,
 * a read-only 300-pixel text box and a search link (unit, category, group), a status row with a
 * four-choice radio list, and the start of an employee row with an image button. Each row builder
 * creates an HtmlTableRow and hands its Cells collection to a filler method, which calls cell
 * builders in a fixed order. Each cell builder creates a td and appends a whitespace literal, the
 * field control and another whitespace literal through IParserAccessor.AddParsedSubObject, so the
 * call order is the render order. Field builders store their control in a page field such as
 * lblCategory, lCategory, rdoEmp or imgEmp, so the page's handlers work on those same instances.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class querytohrnew_aspx : QueryToHR, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the middle cell of the row that __BuildControl__control97 fills. It holds
        /// whitespace from __BuildControl__control102, the TextBox returned by __BuildControllUnit,
        /// then whitespace from __BuildControl__control103. Reordering the three AddParsedSubObject
        /// calls reorders the cell's children and the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            // The cast exposes AddParsedSubObject, which appends each object passed to it to the
            // cell's child controls in call order. The other cell builders below use the same
            // pattern.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(__ctrl3);
            // Before returning, the finished control is passed to __PageInspector_SetTraceData
            // with a null and fixed values. Each builder here that returns a control other than a
            // ListItem ends with the same call.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33921, 278, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the search link for the unit row as raw markup. Because it is a LiteralControl,
        /// the anchor and image reach the browser as written and raise no server-side events. The
        /// href runs the client function openSearch with 'HdnUnit', 'txtHFld' and 'Unit'. The
        /// image's onclick returns the result of IMG1_onclick; if that is false, the click's
        /// default action of following the href is cancelled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            // The long runs of spaces copy the page markup's indentation. They only change the
            // HTML source, not the layout, since the browser collapses whitespace between tags.
            __ctrl.Text = "\r\n" +
                "                                                                                    " +
                "<a href=\"javascript:openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n" +
                "                                                                                        " +
                "<img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"Images/emp1.gif\"\r\n" +
                "                                                                                            " +
                "width=\"16\" height=\"16\" /></a>\r\n" +
                "                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34285, 535, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the unit row; its only child is the anchor literal from
        /// __BuildControl__control105.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl2 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl2);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34281, 544, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the unit row's cells left to right: the cell from __BuildControl__control98, the
        /// text box cell, then the link cell. Changing the order of the Add calls swaps the
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control98();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control104();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the unit row and passes its own Cells collection to __BuildControl__control97,
        /// so the cells are attached directly to this row rather than returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control97(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33513, 1395, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace for the category caption cell; it only reproduces the markup's
        /// indentation in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35076, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the category caption and stores it in lblCategory so page code can change it
        /// later. ApplyStyleSheetSkin(this) runs before ID and Text are set, so those later
        /// assignments take precedence over any skin value for the same property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblCategory";
            // The visible caption text; page code reaching lblCategory can still replace it before
            // rendering.
            __ctrl.Text = "Category";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35162, 71, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the category caption cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35233, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Category caption cell: whitespace, the lblCategory label, whitespace, added in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl3 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35072, 248, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the category text box in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35406, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the category display box and stores it in lCategory. With ReadOnly set, the
        /// server does not take a posted value into Text, so Text on a postback keeps what server
        /// code or view state supplied, not what client script typed into the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "lCategory";
            __ctrl.ReadOnly = true;
            // A Unit of 300 with UnitType.Pixel renders as a width of 300px; the group and
            // employee boxes use the same value so the column lines up.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35492, 105, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the category text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35597, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Category field cell: whitespace, lCategory, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control111() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl3 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35402, 282, false });
            return __ctrl;
        }

        /// <summary>
        /// Search link for the category row, same shape as the unit link but calling openSearch
        /// with 'HdnCategory', 'txtHFld' and 'Category' and using image id Img6. The closing
        /// &lt;/a&gt; sits on its own line here, which only adds whitespace inside the anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n" +
                "                                                                                    " +
                "<a href=\"javascript:openSearch(\'HdnCategory\',\'txtHFld\',\'Category\')\">\r\n" +
                "                                                                                        " +
                "<img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"Images/emp1.gif\"\r\n" +
                "                                                                                            " +
                "width=\"16\" height=\"16\" />\r\n" +
                "                                                                                    " +
                "</a>\r\n" +
                "                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35770, 629, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the category row, holding only the anchor literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl2 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl2);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35766, 638, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Category row cells in column order: caption, read-only box, search link, the same
        /// three-column layout as the unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control108();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control111();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control114();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the category row; its cells are filled in place by __BuildControl__control107.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control107(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34986, 1501, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the group caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36655, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the group caption and stores it in lblGroup; the skin is applied before ID and
        /// the "Group" text are assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblGroup";
            __ctrl.Text = "Group";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36741, 65, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the group caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36806, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Group caption cell: whitespace, lblGroup, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control118() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl3 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36651, 242, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the group text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36979, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only group box and stores it in lGroup. As with lCategory, posted text
        /// is not taken into Text, and the width matches the other boxes at 300 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "lGroup";
            __ctrl.ReadOnly = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37065, 102, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the group text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37167, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Group field cell: whitespace, lGroup, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36975, 279, false });
            return __ctrl;
        }

        /// <summary>
        /// Search link for the group row: openSearch receives 'HdnGroup', 'txtHFld' and 'Group',
        /// and the image carries id Img7 and the same IMG1_onclick handler as the other two links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n" +
                "                                                                                    " +
                "<a href=\"javascript:openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n" +
                "                                                                                        " +
                "<img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"Images/emp1.gif\"\r\n" +
                "                                                                                            " +
                "width=\"16\" height=\"16\" />\r\n" +
                "                                                                                    " +
                "</a>\r\n" +
                "                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37340, 623, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the group row, containing only the anchor literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control124() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl2 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl2);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37336, 632, false });
            return __ctrl;
        }

        /// <summary>
        /// Group row cells left to right: caption, box, search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control118();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control121();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control124();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the group row; __BuildControl__control117 fills its Cells collection directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control117(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36565, 1486, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace for the status caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38257, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the status caption and stores it in lblEmployeeStatus. The field name and the
        /// displayed text "Status" differ, so search by field name when changing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmployeeStatus";
            __ctrl.Text = "Status";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38343, 75, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the status caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38418, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Status caption cell. Unlike the other caption cells it carries a class attribute, so it
        /// picks up whatever the tdwidth style defines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Setting the value through Attributes writes it straight into the td tag as
            // class="tdwidth".
            __ctrl.Attributes["class"] = "tdwidth";
            __ctrl3 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllblEmployeeStatus();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38237, 268, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38603, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// First choice "All" has an empty Value, so code reading SelectedValue for this option
        /// gets "" rather than a number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control134() {
            System.Web.UI.WebControls.ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "All";
            __ctrl.Value = "";
            return __ctrl;
        }
        
        /// <summary>
        /// "Current" has Value "1" and is pre-selected when the list is first built. On a postback,
        /// the submitted choice replaces this default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control135() {
            System.Web.UI.WebControls.ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Current";
            __ctrl.Value = "1";
            __ctrl.Selected = true;
            return __ctrl;
        }
        
        /// <summary>
        /// "Left" maps to Value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control136() {
            System.Web.UI.WebControls.ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Left";
            __ctrl.Value = "2";
            return __ctrl;
        }
        
        /// <summary>
        /// "Web Active" maps to Value "3"; the text contains a space but the value does not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control137() {
            System.Web.UI.WebControls.ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Web Active";
            __ctrl.Value = "3";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the four choices in order, so SelectedIndex follows this sequence: 0 All, 1
        /// Current, 2 Left, 3 Web Active. For example, picking "Left" gives SelectedIndex 2 and
        /// SelectedValue "2", and picking "All" gives SelectedIndex 0 and SelectedValue "".
        /// Inserting an item shifts the index of every later one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control134();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control135();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the status radio list and stores it in rdoEmp so the page's handler and other
        /// code can read the selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rdoEmp";
            // Horizontal layout with zero cell padding and spacing places the four buttons side by
            // side with no extra gap from the list's own table.
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            // AutoPostBack makes a click on a different button submit the form at once, instead of
            // waiting for another control to post.
            __ctrl.AutoPostBack = true;
            // Items are added into the list's own Items collection, so their order here is the
            // order shown and the index order described above.
            this.__BuildControl__control133(__ctrl.Items);
            // rdoEmp_SelectedIndexChanged runs during postback event handling, and only when the
            // posted selection differs from the one the list held before; re-clicking the selected
            // button raises nothing.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38689, 959, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39648, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding the radio list. ColSpan 2 lets this row, with only two cells, match the
        /// three-column rows above: 1 caption column plus 2 spanned columns gives 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control131() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.RadioButtonList __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Without this span the status row would leave its third column empty and the radio
            // list would be limited to the width of the box column.
            __ctrl.ColSpan = 2;
            __ctrl3 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControlrdoEmp();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38587, 1148, false });
            return __ctrl;
        }

        /// <summary>
        /// Status row has only two cells: the caption cell and the spanning radio cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control128();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control131();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the status row and gives it a fixed 28px height through an inline style; the
        /// cells are attached in place by __BuildControl__control127.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control126() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.Attributes["style"] = "height: 28px;";
            this.__BuildControl__control127(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38129, 1689, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace for the employee caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39986, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the employee caption and stores it in lblEmployee; the skin is applied before ID
        /// and the "Employee" text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmployee";
            __ctrl.Text = "Employee";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40072, 71, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the employee caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40143, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee caption cell: whitespace, lblEmployee, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control141() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl3 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllblEmployee();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39982, 248, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the employee text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40316, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only employee box and stores it in lEmp, 300 pixels wide with class
        /// input1 like the category and group boxes. Posted text is not taken into Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "lEmp";
            __ctrl.ReadOnly = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40402, 100, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the employee text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40502, 82, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee field cell: whitespace, lEmp, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control144() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl3 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl2 = this.__BuildControllEmp();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40312, 277, false });
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace before the employee image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                    ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40696, 86, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Employee search uses a server ImageButton stored in imgEmp, not a literal anchor as in
        /// the other rows, so clicking it submits the form as well as running client script. The
        /// src value is placed in the Attributes collection rather than ImageUrl, so it is written
        /// as given without URL resolution.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgEmp() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgEmp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "imgEmp";
            __ctrl.Attributes["src"] = "Images/emp1.gif";
            // OnClientClick runs openEmployeeSearch with a fourth argument, 'hdnFilterCond', that
            // the other search calls lack. The script string has no return statement, so the
            // function's return value does not cancel the form submission the button performs
            // afterwards.
            __ctrl.OnClientClick = "openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40782, 150, false });
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace that follows the image button in the employee search cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                                                ";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40932, 82, true });
            return __ctrl;
        }
    }
}
