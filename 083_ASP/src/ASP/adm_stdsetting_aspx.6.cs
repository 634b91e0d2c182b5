/*
 * Builds part of the server control tree for the adm_stdsetting_aspx page, which derives from
 * StdSetting. Each builder creates one control, sets its ID and properties, and stores server
 * controls in page fields so event code can reach them. It then hands the control to
 * __PageInspector_SetTraceData and returns it to the container builder that called it. Container
 * builders call their child builders in markup order and attach each result through
 * IParserAccessor.AddParsedSubObject, so call order is render order. The part shown covers a
 * hidden SMTP panel, a file-type row, two buttons that share one click handler, a note block and
 * two hidden fields.
 */
namespace ASP
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the table row trEmpDataService. DebuggerNonUserCodeAttribute makes a debugger
        /// running with Just My Code step over this method, as it does for every builder below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrEmpDataService() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Assigning the row to the page field gives page code a handle for toggling Visible or
            // reading the row. The ID makes FindControl work and gives the row a stable client id.
            this.trEmpDataService = @__ctrl;
            @__ctrl.ID = "trEmpDataService";
            // Cells are not returned. The row's own Cells collection is passed to
            // __BuildControl__control1264, which adds cells into it directly, so they belong to
            // this row before it is returned.
            this.__BuildControl__control1264(@__ctrl.Cells);
            // The trace array always has this layout: the control, null, two integers and a flag.
            // Across this file the flag is true for each builder that makes a LiteralControl and
            // false for each builder that makes a server or HTML control.
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 415664,
                 1432,
                 false};
            // The control is reported before it is returned, so the trace call sees it before the
            // caller attaches it to a parent.
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal markup that opens a new row with a single cell spanning two columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1272() {
            System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl writes its text exactly as given, without HTML encoding. The tags
            // render as real markup and the newlines and indentation reach the page unchanged.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 417096,
                 110,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal. pnlSpineUtlconf1 adds it as its first child, so the panel's
        /// output starts with this line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1273() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 417270,
                 38,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, row, cell, fieldset and legend in one piece of text. These open tags are
        /// closed only by the text of control1275, control1284 and control1285, so editing one of
        /// these literals without the others leaves the panel's HTML unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1274() {
            System.Web.UI.LiteralControl @__ctrl;
            // The fieldset frames the SMTP fields. The legend stays open at the end of this text
            // so Label84 renders inside it as the caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <fieldset>\r\n                                                    <legend>\r\n                                                        ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 417385,
                 321,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label84, the caption placed inside the fieldset legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel84() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label84 = @__ctrl;
            // ApplyStyleSheetSkin applies the page's stylesheet-theme skin for this control type
            // first. Because ID and Text are set afterwards, values assigned in this builder take
            // precedence over the skin. Every skinned control below follows the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label84";
            @__ctrl.Text = "SMTP Setting (Mail Setting)";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 417706,
                 86,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend and opens the inner table plus its first row and first cell, where the
        /// host caption goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1275() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </legend>\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 417792,
                 318,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label79, the caption shown in the left cell of the host row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel79() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label79 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label79";
            @__ctrl.Text = "SMTP Host";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 418110,
                 68,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a caption cell and opens the input cell of the same row. control1278, control1280
        /// and control1282 carry identical text for the port, user name and password rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1276() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 418178,
                 199,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the txtSUSMTPHost text box. The same instance is stored in the page field, so
        /// whatever the user posts back is read from this.txtSUSMTPHost.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSUSMTPHost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSUSMTPHost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSUSMTPHost";
            // MaxLength renders as the maxlength attribute. The browser stops typing after 40
            // characters, but nothing in this builder checks the length of the value that arrives
            // on the server.
            @__ctrl.MaxLength = 40;
            // Unit(300, Pixel) renders as a 300px width style on the input. The other three text
            // boxes use the same width, so the fields line up in one column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 418377,
                 90,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current row and opens the first cell of the next row. control1279,
        /// control1281 and control1283 repeat this text for each later row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1277() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 418467,
                 324,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label81, the caption for the port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel81() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label81 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label81";
            @__ctrl.Text = "Port";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 418791,
                 63,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1278() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 418854,
                 199,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSUPort as a plain text box. Nothing here restricts input to digits, so the
        /// server receives whatever string was typed, up to the 40-character browser limit. Any
        /// conversion to a number happens outside this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSUPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSUPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSUPort";
            @__ctrl.MaxLength = 40;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 419053,
                 86,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1279() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 419139,
                 324,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label82, the caption for the user name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel82() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label82 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label82";
            @__ctrl.Text = "User Name";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 419463,
                 68,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1280() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 419531,
                 199,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSUUserName. It has the same 40-character limit and 300px width as the host
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSUUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSUUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSUUserName";
            @__ctrl.MaxLength = 40;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 419730,
                 90,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1281() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 419820,
                 324,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label83, the caption for the password row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel83() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label83 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label83";
            @__ctrl.Text = "Password";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 420144,
                 67,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1282() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 420211,
                 199,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSUPassword. At 20 characters its maxlength is half that of the other three
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSUPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSUPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSUPassword";
            @__ctrl.MaxLength = 20;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Password mode renders the input as type=password. ASP.NET also leaves a password
            // box's Text out of the rendered HTML, so after any postback this field comes back
            // empty unless the user types the value again.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 420410,
                 110,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1283() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 420520,
                 324,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkSUEnableSSL. A browser posts nothing for an unchecked box, and ASP.NET reads
        /// that absence as Checked = false on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSUEnableSSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSUEnableSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSUEnableSSL";
            @__ctrl.Text = "Enable SSL";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 420844,
                 69,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last inner row, the inner table, the fieldset and its cell. This leaves the
        /// outer row of control1274 open for control1285.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1284() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </fieldset>\r\n                                            </td>\r\n                                            ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 420913,
                 350,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer row and the table opened in control1274, ending the panel's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1285() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422207,
                 127,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Composes the SMTP panel from the builders above. The panel owns every literal, label,
        /// text box and the check box, so hiding or showing it covers the whole fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSpineUtlconf1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSpineUtlconf1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSpineUtlconf1";
            // The panel starts hidden. While Visible is false none of its contents render, so a
            // postback carries no values for these inputs. Page code has to set
            // pnlSpineUtlconf1.Visible to true for the fields to appear.
            @__ctrl.Visible = false;
            // Each child is built and then added immediately, in document order. Swapping two
            // calls swaps their output. For example, putting txtSUSMTPHost before literal 1276
            // would place the input inside the caption cell.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control1273();
            // The cast to IParserAccessor exposes AddParsedSubObject, which appends each child to
            // the panel's Controls collection. The same cast is done once and reused for all 23
            // children.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control1274();
            __parser.AddParsedSubObject(__ctrl2);
            // Label84 must come between control1274, which opens the legend, and control1275,
            // which closes it. Otherwise the caption falls outside the legend.
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel84();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control1275();
            __parser.AddParsedSubObject(__ctrl4);
            // From here the children repeat in groups of caption label, cell-switch literal, input
            // and row-switch literal: host, port, user name, password, then the SSL check box on
            // its own row.
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlLabel79();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control1276();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtSUSMTPHost();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control1277();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel81();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control1278();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltxtSUPort();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control1279();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControlLabel82();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control1280();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.TextBox __ctrl15 = this.__BuildControltxtSUUserName();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control1281();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControlLabel83();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control1282();
            __parser.AddParsedSubObject(__ctrl18);
            // The password box goes into the same column as the other inputs, but it does not keep
            // its text across postbacks as they do.
            System.Web.UI.WebControls.TextBox __ctrl19 = this.__BuildControltxtSUPassword();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control1283();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.CheckBox __ctrl21 = this.__BuildControlchkSUEnableSSL();
            __parser.AddParsedSubObject(__ctrl21);
            // The two closing literals must come last and in this order. control1284 ends the
            // fieldset cell and control1285 ends the outer row and table.
            System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control1284();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control1285();
            __parser.AddParsedSubObject(__ctrl23);
            // Trace array for the panel itself, with the flag false as for the other server
            // controls.
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 417206,
                 5140,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a two-column cell and its row. Like control1272, it is a literal whose text pairs
        /// with an opening row and cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1286() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422346,
                 92,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal that starts the caption cell of the file-type row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1289() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422509,
                 34,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label78, the caption for the file-type choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel78() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label78 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label78";
            @__ctrl.Text = "Select File to download";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422543,
                 82,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1290() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422625,
                 30,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell as an HtmlTableCell with tag name td. It has no ID and no page
        /// field, so page code can reach it only through its parent row's Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1288() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control1289();
            // The cell's children are indentation, Label78 and closing indentation, added in that
            // order so the label renders between the line breaks.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel78();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control1290();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422505,
                 155,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1292() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422711,
                 34,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rdbSUFileType radio list. No items are added in this builder, so the list
        /// renders empty unless items are added to it before render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdbSUFileType() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdbSUFileType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbSUFileType";
            // Horizontal direction lays the list items side by side in one row rather than one per
            // line.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422745,
                 140,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1293() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422885,
                 30,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds the radio list. It has no ID or page field, like the caption
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1291() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Attributes entries are written out as given, so the cell renders with
            // class="padTop10" and takes whatever the stylesheet defines for that class.
            @__ctrl.Attributes["class"] = "padTop10";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control1292();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.RadioButtonList __ctrl2 = this.__BuildControlrdbSUFileType();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control1293();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422690,
                 230,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection that the caller passes in, rather than returning cells.
        /// The caption cell is added before the radio cell, so the caption appears on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1287(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1288();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1291();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the trSUFileType row and stores it in a page field. Page code can then hide or
        /// show the caption and radio list together through the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSUFileType() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSUFileType = @__ctrl;
            @__ctrl.ID = "trSUFileType";
            this.__BuildControl__control1287(@__ctrl.Cells);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422438,
                 513,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a row with a two-column cell that holds both generate buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1294() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 422951,
                 110,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnGenerateConfigFile, the button labelled Generate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnGenerateConfigFile() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGenerateConfigFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGenerateConfigFile";
            @__ctrl.Text = "Generate";
            // The script runs in the browser before the form submits. If ValidateConfigAPiPara
            // returns false the submit is cancelled, so no postback happens and the server Click
            // never fires.
            @__ctrl.OnClientClick = "return ValidateConfigAPiPara();";
            // The handler is attached when the control is built, so it is in place before postback
            // events are raised for this button.
            @__ctrl.Click += new System.EventHandler(this.btnGenerateConfigFile_Click);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423061,
                 195,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal holding a blank line and indentation that separates the two buttons in the
        /// rendered markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1295() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423256,
                 36,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnGenerateAndSave. It runs the same client-side validation as the Generate
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnGenerateAndSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGenerateAndSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGenerateAndSave";
            @__ctrl.Text = "Generate And Save in Bin Folder";
            @__ctrl.OnClientClick = "return ValidateConfigAPiPara();";
            // This button is wired to btnGenerateConfigFile_Click, the same method as the Generate
            // button. Any difference between the two actions depends on what that method does with
            // its sender argument, which is the clicked Button.
            @__ctrl.Click += new System.EventHandler(this.btnGenerateConfigFile_Click);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423292,
                 215,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a new two-column row for the note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1296() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423507,
                 176,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that writes a bold "Note :" prefix directly ahead of lblConfigNote.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1297() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <b>Note : </b>\r\n                                    ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423739,
                 90,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblConfigNote, the warning text shown in the note block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblConfigNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConfigNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblConfigNote";
            // The two string pieces form one constant. Only this label's Text carries the wording,
            // so the displayed warning changes here and nowhere else in this part of the page.
            @__ctrl.Text = " after Generate And Save in Bin Folder , system will be logout for all login users. for" +
                " further activity user has to re-login again.";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423829,
                 187,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1298() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 424016,
                 34,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divConfigNote as a plain div server control. Its ID and page field let page code
        /// hide or show the whole note, prefix and label together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivConfigNote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divConfigNote = @__ctrl;
            @__ctrl.ID = "divConfigNote";
            // The class is written verbatim as class="NoteBody" for the stylesheet.
            @__ctrl.Attributes["class"] = "NoteBody";
            // The children go in as prefix literal, label and trailing whitespace. Keeping this
            // order keeps "Note :" in front of the message.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control1297();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblConfigNote();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control1298();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 423683,
                 373,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note cell and row and the inner table, then the outer cell, row and table
        /// that enclose all the sections above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1299() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 424056,
                 168,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnAttenLogfilePath hidden field. Its Value is written into the form and
        /// posted back, so whatever the browser submits becomes Value on the next request.
        /// ApplyStyleSheetSkin is not called, since a hidden field has no visual style to skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAttenLogfilePath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAttenLogfilePath = @__ctrl;
            @__ctrl.ID = "hdnAttenLogfilePath";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 424224,
                 59,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the two hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1300() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 424283,
                 10,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnRecalLogfilePath hidden field. Its Value round-trips through the form in
        /// the same way as hdnAttenLogfilePath.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRecalLogfilePath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRecalLogfilePath = @__ctrl;
            @__ctrl.ID = "hdnRecalLogfilePath";
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 424293,
                 59,
                 false};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after the second hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1301() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            object[] __pageInspectorTarget = new object[] {
                 @__ctrl,
                 null,
                 424352,
                 10,
                 true};
            this.__PageInspector_SetTraceData(__pageInspectorTarget);
            return @__ctrl;
        }
    }
}
