/*
 * Builds one stretch of an admin page's control tree: a delayed loading indicator bound to
 * UpdatePanel1, then an "Additional Filters" fieldset holding a bold label, six checkboxes in a
 * two-column grid and seven drop-down lists. LiteralControl instances carry the fixed HTML table
 * markup that sits between the server controls. Each control builder creates its control, stores
 * it in the page field of the same name, applies the stylesheet skin, sets its ID and fixed
 * properties, passes it to __PageInspector_SetTraceData and returns it. Five drop-downs get their
 * items from helper methods that add ListItems in a fixed order, while drpCalendar and drpLanguage
 * fill from SqlDataSource2 and SqlDataSource3 at data-binding time. The literals open and close
 * table cells and rows around each control, so the pieces only form balanced markup when added to
 * the parent in the sequence laid out here.
 */
using AjaxControlToolkit;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
public partial class adm_mngemailpass_aspx : global::ADM_MngEmailPass, System.Web.IHttpHandler
{
    /// <summary>
    /// Builds the content shown while the progress indicator is visible: a loading image and a wait
    /// message. Setting TemplateControl to the page ties the literal to this page even though its
    /// parent will be the template container and not the page itself.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control46() {
        global::System.Web.UI.LiteralControl __ctrl;
        // The src is raw HTML that the server does not rewrite, so the browser resolves ../images
        // against the URL of the page that renders it.
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                                ");
        __ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32514, 337, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Template body for the progress indicator. It runs through the BuildTemplateMethod delegate
    /// each time the ProgressTemplate is instantiated into a container, builds a fresh literal and
    /// hands it to that container through IParserAccessor.AddParsedSubObject, which adds parsed
    /// child content to a control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control45(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            // A new literal is built on every call, so each instantiated container gets its own
            // instance; adding one control instance to a second parent would move it out of the
            // first.
            __ctrl1 = this.__BuildControl__control46();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
    
    /// <summary>
    /// Creates the UpdateProgress and stores it in UpdateProgress1 before configuring it, so the
    /// page field and the control placed in the tree are the same object.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
        global::System.Web.UI.UpdateProgress __ctrl;
        __ctrl = new global::System.Web.UI.UpdateProgress();
        this.UpdateProgress1 = __ctrl;
        // Wrapping the method in CompiledTemplateBuilder defers __BuildControl__control45: it runs
        // only when the UpdateProgress instantiates its ProgressTemplate, not while this builder
        // executes.
        __ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45));
        __ctrl.ID = "UpdateProgress1";
        // Only asynchronous postbacks started from the panel with ID UpdatePanel1 make this
        // indicator appear; postbacks from other panels leave it hidden.
        __ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
        // DisplayAfter is in milliseconds. An async postback that finishes within 500 ms never
        // shows the loading image, while one taking 1.2 s shows it for the last 0.7 s.
        __ctrl.DisplayAfter = 500;
        // Server-control builders in this file pass false as the last element of this array and
        // literal builders pass true; the ListItem builders make no such call.
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32251, 702, false });
        return __ctrl;
    }

    /// <summary>
    /// Closes the cells and tables that precede this point, then opens a second cell holding the
    /// addfilters fieldset and its tbltop table, leaving a cell open for lbltext. Unlike
    /// __BuildControl__control46, this literal and the later ones do not set TemplateControl.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control47() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                            <td>\r\n                                                <fieldset class=\"addfilters\">\r\n                                                    <legend>Additional Filters</legend>\r\n                                                    <table class=\"tbltop\">\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 32953, 719, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Label heading the checkbox grid inside the fieldset.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControllbltext() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.Label();
        this.lbltext = __ctrl;
        // The skin is applied before ID and Text are set, so the explicit values below replace any
        // values the theme skin supplies for the same properties.
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbltext";
        // A Label writes its Text without HTML-encoding it, so the <b> tags reach the browser as
        // bold markup and not as visible text.
        __ctrl.Text = "<b>Show blank value for</b>";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33672, 86, false });
        return __ctrl;
    }

    /// <summary>
    /// Ends lbltext's row and opens the first checkbox row and its left cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control48() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 33758, 324, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Left checkbox of row one. Checked is never set here, so it renders unchecked on first load,
    /// and on postback it takes the state the browser posted.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControlchkEmail() {
        global::System.Web.UI.WebControls.CheckBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.CheckBox();
        this.chkEmail = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkEmail";
        __ctrl.Text = "Email";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34082, 58, false });
        return __ctrl;
    }

    /// <summary>
    /// Closes the left cell and opens the right cell of the same row. __BuildControl__control51 and
    /// __BuildControl__control53 repeat this fragment, which is what pairs the checkboxes two per
    /// row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control49() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34140, 199, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Right checkbox of row one, beside chkEmail, built the same way with only ID and Text
    /// differing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPayrollPassword() {
        global::System.Web.UI.WebControls.CheckBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.CheckBox();
        this.chkPayrollPassword = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkPayrollPassword";
        __ctrl.Text = "Payroll Password";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34339, 79, false });
        return __ctrl;
    }

    /// <summary>
    /// Ends row one and starts row two. The text matches __BuildControl__control48 and
    /// __BuildControl__control52, but each call makes a separate LiteralControl because every
    /// position in the tree needs its own instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control50() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34418, 324, true });
        return __ctrl;
    }

    /// <summary>
    /// Left checkbox of row two.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControlchkWebPassword() {
        global::System.Web.UI.WebControls.CheckBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.CheckBox();
        this.chkWebPassword = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkWebPassword";
        __ctrl.Text = "Web Password";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34742, 71, false });
        return __ctrl;
    }
    
    /// <summary>
    /// Cell break between chkWebPassword and chkGreetings in row two.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control51() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 34813, 199, true });
        return __ctrl;
    }

    /// <summary>
    /// Right checkbox of row two.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControlchkGreetings() {
        global::System.Web.UI.WebControls.CheckBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.CheckBox();
        this.chkGreetings = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkGreetings";
        __ctrl.Text = "Greetings";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35012, 66, false });
        return __ctrl;
    }
    
    /// <summary>
    /// Ends row two and opens row three with its left cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control52() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35078, 324, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Left checkbox of row three.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControlchkNickName() {
        global::System.Web.UI.WebControls.CheckBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.CheckBox();
        this.chkNickName = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkNickName";
        __ctrl.Text = "Nick Name";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35402, 65, false });
        return __ctrl;
    }

    /// <summary>
    /// Cell break between chkNickName and chkSystemUserName.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control53() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35467, 199, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Right checkbox of row three, the last of the six in the grid.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSystemUserName() {
        global::System.Web.UI.WebControls.CheckBox __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.CheckBox();
        this.chkSystemUserName = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkSystemUserName";
        __ctrl.Text = "System User Name";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35666, 78, false });
        return __ctrl;
    }

    /// <summary>
    /// Closes the checkbox table and inserts a line break. It then opens the tbladdfilters table,
    /// whose first row labels the next control as Allow Web Login and opens the cell that holds
    /// drpWebStatus.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control54() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                    <br />\r\n                                                    <table class=\"tbladdfilters\">\r\n                                                        <tr>\r\n                                                            <td>Allow Web Login \r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 35744, 678, true });
        return __ctrl;
    }

    /// <summary>
    /// First Allow Web Login entry: text All with an empty Value, so SelectedValue reads as an
    /// empty string while this entry is chosen.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control56() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "";
        __ctrl.Text = "All";
        return __ctrl;
    }
    
    /// <summary>
    /// Entry Yes, posting the value 1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control57() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "1";
        __ctrl.Text = "Yes";
        return __ctrl;
    }

    /// <summary>
    /// Entry No, posting the value 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control58() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "0";
        __ctrl.Text = "No";
        return __ctrl;
    }
    
    /// <summary>
    /// Entry Terminate, posting the value 2. Only drpWebStatus has this fourth entry; the other
    /// static lists stop at No.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control59() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "2";
        __ctrl.Text = "Terminate";
        return __ctrl;
    }

    /// <summary>
    /// Fills drpWebStatus in the order All, Yes, No, Terminate, giving indexes 0 to 3. Value and
    /// index differ for No (value 0, index 2) and Terminate (value 2, index 3), so code reading
    /// SelectedIndex instead of SelectedValue gets different numbers for the same choice.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control55(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control57();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control59();
            __ctrl.Add(__ctrl4);
        }
    
    /// <summary>
    /// Drop-down for Allow Web Login. When nothing is selected explicitly, a DropDownList treats
    /// index 0 as selected, so All is the choice a first render shows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpWebStatus() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpWebStatus = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpWebStatus";
        // The items are added while the tree is being built, so they exist before view state and
        // posted data are applied, and the posted selection can be matched against them.
        this.__BuildControl__control55(__ctrl.Items);
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 36422, 588, false });
        return __ctrl;
    }

    /// <summary>
    /// Closes the Allow Web Login row and opens the Calendar row and the cell for its drop-down.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control60() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Calendar\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37010, 465, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Calendar drop-down with no static items. Its whole list comes from SqlDataSource2 when the
    /// control data-binds, so it has no All entry and shows the first row returned until the user
    /// picks another.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpCalendar() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpCalendar = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpCalendar";
        // Text and value both come from the empcalendar column, so the posted value equals the
        // displayed text, and duplicate empcalendar rows appear as separate entries that cannot be
        // told apart.
        __ctrl.DataTextField = "empcalendar";
        __ctrl.DataValueField = "empcalendar";
        // The data source is looked up by this ID when binding runs, so a control with ID
        // SqlDataSource2 has to be reachable from this drop-down's naming container or binding
        // throws.
        __ctrl.DataSourceID = "SqlDataSource2";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37475, 291, false });
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the Calendar row and opens the row labelled Mark Atten Punch On Login.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control61() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Mark Atten Punch On Login\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37766, 482, true });
        return __ctrl;
    }

    /// <summary>
    /// All entry with an empty Value, the first of the three-entry pattern used by the remaining
    /// static lists.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control63() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "";
        __ctrl.Text = "All";
        return __ctrl;
    }
    
    /// <summary>
    /// Yes entry for drpMarkWebAtten, posting 1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control64() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "1";
        __ctrl.Text = "Yes";
        return __ctrl;
    }
    
    /// <summary>
    /// No entry for drpMarkWebAtten, posting 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control65() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "0";
        __ctrl.Text = "No";
        return __ctrl;
    }
    
    /// <summary>
    /// Fills drpMarkWebAtten with All, Yes, No. Yes has index 1 and value 1, but No has index 2 and
    /// value 0, so index and value match only for Yes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control62(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl3);
        }

    /// <summary>
    /// Drop-down for Mark Atten Punch On Login, filled with its three fixed entries before it
    /// returns.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpMarkWebAtten() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpMarkWebAtten = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpMarkWebAtten";
        this.__BuildControl__control62(__ctrl.Items);
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38248, 473, false });
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the previous row and opens the Language row and its control cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control66() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Language\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38721, 465, true });
        return __ctrl;
    }
    
    /// <summary>
    /// Language drop-down bound to SqlDataSource3. Users see each row's LocalName while
    /// SelectedValue carries that row's LocId, so two rows with the same LocalName stay
    /// distinguishable on postback as long as their LocId values differ.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpLanguage() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpLanguage = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpLanguage";
        __ctrl.DataTextField = "LocalName";
        __ctrl.DataValueField = "LocId";
        __ctrl.DataSourceID = "SqlDataSource3";
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39186, 283, false });
        return __ctrl;
    }

    /// <summary>
    /// Closes the Language row and opens the Mobile Login row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control67() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Mobile Login\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39469, 469, true });
        return __ctrl;
    }
    
    /// <summary>
    /// All entry for drpMobileLogin with an empty Value.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control69() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "";
        __ctrl.Text = "All";
        return __ctrl;
    }
    
    /// <summary>
    /// Yes entry for drpMobileLogin, posting 1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control70() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "1";
        __ctrl.Text = "Yes";
        return __ctrl;
    }
    
    /// <summary>
    /// No entry for drpMobileLogin, posting 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control71() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "0";
        __ctrl.Text = "No";
        return __ctrl;
    }
    
    /// <summary>
    /// Fills drpMobileLogin with the same three entries as drpMarkWebAtten. Every call creates new
    /// ListItem objects, so the two lists never share items, and changing one list's entries leaves
    /// the other untouched.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control68(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl3);
        }
    
    /// <summary>
    /// Drop-down for Mobile Login, filled by __BuildControl__control68.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpMobileLogin() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpMobileLogin = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpMobileLogin";
        this.__BuildControl__control68(__ctrl.Items);
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39938, 472, false });
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the Mobile Login row and opens the Assign Auto Shift row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control72() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Assign Auto Shift \r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40410, 475, true });
        return __ctrl;
    }
    
    /// <summary>
    /// All entry for drpAssignAutoShift with an empty Value.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control74() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "";
        __ctrl.Text = "All";
        return __ctrl;
    }

    /// <summary>
    /// Yes entry for drpAssignAutoShift, posting 1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control75() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "1";
        __ctrl.Text = "Yes";
        return __ctrl;
    }
    
    /// <summary>
    /// No entry for drpAssignAutoShift, posting 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control76() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "0";
        __ctrl.Text = "No";
        return __ctrl;
    }
    
    /// <summary>
    /// Fills drpAssignAutoShift with All, Yes, No in that order, so index 0 is All and is what a
    /// first render shows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control73(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control75();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl3);
        }
    
    /// <summary>
    /// Drop-down for Assign Auto Shift, filled by __BuildControl__control73.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpAssignAutoShift() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpAssignAutoShift = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpAssignAutoShift";
        this.__BuildControl__control73(__ctrl.Items);
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40885, 476, false });
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the Assign Auto Shift row and opens the Mobile Mark In/Out row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control77() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Mobile Mark In/Out\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 41361, 475, true });
        return __ctrl;
    }

    /// <summary>
    /// All entry for drpMobMarkInOut with an empty Value.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control79() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "";
        __ctrl.Text = "All";
        return __ctrl;
    }
    
    /// <summary>
    /// Yes entry for drpMobMarkInOut, posting 1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control80() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "1";
        __ctrl.Text = "Yes";
        return __ctrl;
    }
    
    /// <summary>
    /// No entry for drpMobMarkInOut, posting 0.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.ListItem __BuildControl__control81() {
        global::System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.ListItem();
        __ctrl.Value = "0";
        __ctrl.Text = "No";
        return __ctrl;
    }

    /// <summary>
    /// Fills drpMobMarkInOut with All, Yes, No. This is the last of the five lists that take fixed
    /// entries.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control78(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl3);
        }
    
    /// <summary>
    /// Drop-down for Mobile Mark In/Out, the final control inside the tbladdfilters table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControldrpMobMarkInOut() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.drpMobMarkInOut = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "drpMobMarkInOut";
        this.__BuildControl__control78(__ctrl.Items);
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 41836, 473, false });
        return __ctrl;
    }

    /// <summary>
    /// Closes the last row, the tbladdfilters table, the fieldset and the enclosing cell, row and
    /// table. It has to follow drpMobMarkInOut for the tags opened by the earlier literals to
    /// balance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control82() {
        global::System.Web.UI.LiteralControl __ctrl;
        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n\r\n                                                    </table>\r\n                                                </fieldset>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 42309, 433, true });
        return __ctrl;
    }
}
}
