/*
 * Builds part of the adm_stdsetting page's control tree. Each private builder creates one control,
 * stores it in a page field when it has one, sets its ID and returns it, and the caller adds the
 * result to a parent in a fixed order. The blank labels for license and registration details are
 * set into an HTML table by fixed literal fragments, and __BuildControlView15 puts them together
 * as View15. __BuildControlMultiView1 then gathers View1 to View15 into MultiView1. After it come
 * hidden fields whose values travel with postbacks; one of them, HdnEmp, is wired to a change
 * handler. Every builder passes its control and fixed values to __PageInspector_SetTraceData
 * before returning.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;

    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the label for the license type value and keeps it in the lblLicenseType field,
        /// so code-behind can fill it through the field instead of searching for the ID. View15
        /// adds it as its fourteenth child. It sits between the literal built just before it and
        /// __BuildControl__control1466, whose markup closes this label's cell and row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLicenseType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLicenseType = @__ctrl;
            // The skin is applied before ID and Text are set. With ASP.NET stylesheet themes the
            // skin goes on first, and values set afterwards on the control take precedence over
            // it. Moving this call below the property assignments would let skin values replace
            // them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLicenseType";
            // Starts empty, so this cell shows nothing unless code assigns Text before the page
            // renders. Every label in View15 is built the same way, blank and with only an ID.
            @__ctrl.Text = "";
            // The control goes to __PageInspector_SetTraceData with a null and fixed values. In
            // this file the last element is false for every label, view, multiview and hidden
            // field, and true for every LiteralControl.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    464639,
                    66,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Fixed markup that closes the license-type cell and its row. It then opens a new row
        /// whose first cell holds the bold "System Date :" heading and whose next cell is left open
        /// for lblSystemDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1466() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The line breaks and indentation inside the string are emitted as they stand. They
            // shape only the page source, not the layout, because browsers collapse whitespace
            // between table tags.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td><b>System Date : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    464705,
                    254,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for the system date value. It is the value cell of the first heading/value pair in
        /// its row, and like its neighbours it is skinned first, stored in a page field and left
        /// blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSystemDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSystemDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSystemDate";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    464959,
                    65,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the system-date cell but not the row, so "Service Expiry :" shares a row with
        /// "System Date :". The table shows two heading/value pairs per row, giving four cells per
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1467() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td><b>Service Expiry : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465024,
                    196,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for service expiry. It is the fourth and last cell of the System Date row,
        /// and the literal that follows it closes that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblServiceExpiry() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblServiceExpiry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblServiceExpiry";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465220,
                    68,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the System Date row and opens the Database(s) row. From control1466 to
        /// control1473 the literals alternate: the even-numbered ones (1466, 1468, 1470, 1472) end
        /// a row and start a new one, and the odd-numbered ones (1467, 1469, 1471, 1473) add the
        /// second heading to the current row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1468() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td><b>Database(s) : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465288,
                    254,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for Database(s), the second cell of its row. Like the others it is blank
        /// until code-behind sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDatabase() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDatabase = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDatabase";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465542,
                    63,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Second pair of the Database(s) row. It closes the database value cell and opens "Sub
        /// Company(s) :" with an open cell for its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1469() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td><b>Sub Company(s) : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465605,
                    196,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for Sub Company(s). The literals on either side open and close its td. If
        /// this label and those literals are not kept in this order, the row's td and tr tags stop
        /// balancing around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSubCompany() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSubCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSubCompany";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465801,
                    65,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the Database(s) row and opens the User(s) row, the third row of the table built
        /// from this literal chain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1470() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td><b>User(s) : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    465866,
                    250,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for User(s), stored in lblUser. It is placed between control1470, which
        /// opens its cell, and control1471, which closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUser() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUser";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466116,
                    59,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the user value cell and opens "Employee(s) :" in the same row, again leaving the
        /// value cell open for the next label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1471() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td><b>Employee(s) : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466175,
                    193,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for Employee(s), the last cell of the User(s) row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466368,
                    63,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the User(s) row and opens the last pair row with "Registered Mobile :". This is the
        /// final literal in the chain that starts a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1472() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td><b>Registered Mobile : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466431,
                    260,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the registered mobile, stored in lblRegisteredMobile and blank until
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRegisteredMobile() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRegisteredMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRegisteredMobile";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466691,
                    71,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the mobile cell and opens "Registered Email :". This is the last odd-numbered
        /// literal, so it adds the second pair of the final row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1473() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td><b>Registered Email : </b>\r\n                            </td>\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466762,
                    198,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the registered email, the last label View15 adds. Only control1474
        /// follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRegisteredEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRegisteredEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRegisteredEmail";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    466960,
                    70,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the email cell and the last row, then the inner table, and after that the outer
        /// table's cell, row and table. It is the final child of View15 and must stay last, because
        /// every tag opened earlier in the view is closed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1474() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    467030,
                    162,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds View15. Each child is built in turn and added through
        /// IParserAccessor.AddParsedSubObject, which for a View appends the child to Controls, so
        /// the render order is exactly the call order. The 31 children alternate literal and label,
        /// beginning and ending with a literal: 16 literals carry the table markup and headings,
        /// and 15 labels carry the values. Adding, dropping or swapping a single child shifts the
        /// markup out of step with the labels, and the row and cell tags no longer balance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView15() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            // The field is assigned before any child is built, so View15 already refers to this
            // view while its children are being added.
            this.View15 = @__ctrl;
            @__ctrl.ID = "View15";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1459();
            // The cast is taken once and reused for all 31 adds below.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel127();
            @__parser1.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1460();
            @__parser1.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblLicenseKey();
            @__parser1.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control1461();
            @__parser1.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblIsSUD();
            @__parser1.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control1462();
            @__parser1.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblProduct();
            @__parser1.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control1463();
            @__parser1.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblVersion();
            @__parser1.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control1464();
            @__parser1.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblRegisteredTo();
            @__parser1.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control1465();
            @__parser1.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14;
            // From this point on, the children come from the builders defined above, in the same
            // order the builders appear in this file.
            __ctrl14 = this.__BuildControllblLicenseType();
            @__parser1.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control1466();
            @__parser1.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblSystemDate();
            @__parser1.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control1467();
            @__parser1.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblServiceExpiry();
            @__parser1.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control1468();
            @__parser1.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblDatabase();
            @__parser1.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control1469();
            @__parser1.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblSubCompany();
            @__parser1.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control1470();
            @__parser1.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblUser();
            @__parser1.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control1471();
            @__parser1.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblEmployee();
            @__parser1.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control1472();
            @__parser1.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblRegisteredMobile();
            @__parser1.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control1473();
            @__parser1.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblRegisteredEmail();
            @__parser1.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control1474();
            @__parser1.AddParsedSubObject(__ctrl31);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    462697,
                    4506,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that MultiView1 receives after View15. MultiView keeps only View children
        /// from parsed content and drops LiteralControls, so this text never renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1475() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    467203,
                    8,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Final whitespace passed to MultiView1. Like every literal given to the multiview, it is
        /// discarded rather than added to Controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1476() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473361,
                    18,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds MultiView1 from 15 views, View1 to View15, each preceded by a literal, plus two
        /// trailing literals, 32 adds in all. MultiView keeps only the View objects and drops the
        /// literals, and a child of any other type would make AddParsedSubObject throw. A view's
        /// index is its position among the kept views, from View1 at 0 up to View15 at 14. So
        /// ActiveViewIndex 14 shows the details table built above, and reordering the adds changes
        /// which view each index selects. With the default ActiveViewIndex of -1, no view renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            // TemplateControl is set to the page on the multiview and on the top-level literals
            // and hidden fields below, but not on View15 or the labels inside it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView1();
            @__parser1.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control401();
            @__parser1.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlView2();
            @__parser1.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control524();
            @__parser1.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.View __ctrl6;
            __ctrl6 = this.__BuildControlView3();
            @__parser1.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control622();
            @__parser1.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.View __ctrl8;
            __ctrl8 = this.__BuildControlView4();
            @__parser1.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control650();
            @__parser1.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.View __ctrl10;
            __ctrl10 = this.__BuildControlView5();
            @__parser1.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control729();
            @__parser1.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.View __ctrl12;
            __ctrl12 = this.__BuildControlView6();
            @__parser1.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control962();
            @__parser1.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.View __ctrl14;
            __ctrl14 = this.__BuildControlView7();
            @__parser1.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control978();
            @__parser1.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.View __ctrl16;
            __ctrl16 = this.__BuildControlView8();
            @__parser1.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control1083();
            @__parser1.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.View __ctrl18;
            __ctrl18 = this.__BuildControlView9();
            @__parser1.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control1307();
            @__parser1.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.View __ctrl20;
            __ctrl20 = this.__BuildControlView10();
            @__parser1.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control1317();
            @__parser1.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.WebControls.View __ctrl22;
            __ctrl22 = this.__BuildControlView11();
            @__parser1.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control1350();
            @__parser1.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.View __ctrl24;
            __ctrl24 = this.__BuildControlView12();
            @__parser1.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control1407();
            @__parser1.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.View __ctrl26;
            __ctrl26 = this.__BuildControlView13();
            @__parser1.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control1450();
            @__parser1.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.WebControls.View __ctrl28;
            __ctrl28 = this.__BuildControlView14();
            @__parser1.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control1458();
            @__parser1.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.WebControls.View __ctrl30;
            // View15 is added last among the views, which gives it index 14. Everything added
            // after it here is whitespace.
            __ctrl30 = this.__BuildControlView15();
            @__parser1.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control1475();
            @__parser1.AddParsedSubObject(__ctrl31);
            global::System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control1476();
            @__parser1.AddParsedSubObject(__ctrl32);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    79117,
                    394278,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes a td cell after the multiview. From here on, the builders produce the page-level
        /// hidden fields and the whitespace between them, each with TemplateControl set to the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1477() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473395,
                    33,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field stored in txtHFld. A HiddenField renders as an input of type hidden, and on
        /// postback its posted value is loaded back into Value, so code-behind can read whatever
        /// the client or an earlier response left there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473428,
                    47,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1478() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between hidden fields. It affects only the page source, since hidden
            // inputs take no space in the layout.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473475,
                    6,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnHostName, built with only an ID. It starts with no Value here, so any
        /// content has to be set by code-behind or posted back from the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHostName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHostName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnHostName";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473481,
                    51,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1479() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473532,
                    6,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnPassword. As with the other hidden fields, only the ID and the page
        /// field are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPassword() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPassword";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473538,
                    51,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Besides whitespace, this literal carries an HTML comment note. It is sent to the browser
        /// as part of the page rather than being stripped on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1480() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <!-- //Added By Devendra 04-Jan-2019 (Tsk-Id 314 ) -->\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473589,
                    66,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field HdnEmp, the only hidden field in this file that has an event handler
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            // HiddenField raises ValueChanged during postback processing when the posted value
            // differs from the one it held before, after Load. An unchanged value raises nothing.
            // The handler is attached every time the control is built, because event subscriptions
            // are not kept between requests.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473655,
                    83,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1481() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This HTML comment note, like the notes in control1482 and control1483, is rendered
            // as client-visible markup between two hidden fields.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <!-- to get Values From popup -->\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473738,
                    45,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnSelectedEmpIDs, placed after HdnEmp and given no initial value or
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSelectedEmpIDs() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSelectedEmpIDs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSelectedEmpIDs";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473783,
                    57,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1482() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // HTML comment note emitted between hdnSelectedEmpIDs and hdnSelectedEmp.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <!-- to Store Existing Values and add new Values from HdnEmp -->\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473840,
                    76,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnSelectedEmp. Like the others it has no initial value here, so its
        /// content comes only from postback or code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSelectedEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSelectedEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSelectedEmp";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473916,
                    54,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1483() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // HTML comment note emitted after hdnSelectedEmp, followed by whitespace. It is the
            // last of the note literals in this file.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <!-- to Store only ids of the Selected Employees -->\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    473970,
                    64,
                    true});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1484() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Plain whitespace that separates the next hidden field in the page source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474402,
                    6,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnShowConStr, built with only an ID and stored in its page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowConStr() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowConStr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowConStr";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474408,
                    53,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1485() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474461,
                    6,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnGCC, built with only an ID and stored in its page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnGCC() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnGCC = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGCC";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474467,
                    46,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1486() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474513,
                    6,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnPhoto. Its Value is a string posted back with the form, like every
        /// HiddenField here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPhoto() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPhoto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPhoto";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474519,
                    48,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1487() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474567,
                    6,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hdnDashLight_Options, the last hidden field built in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDashLight_Options() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDashLight_Options = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDashLight_Options";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474573,
                    60,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1488() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace after hdnDashLight_Options. Like the other top-level literals
            // here, its TemplateControl is set to the page.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    474633,
                    6,
                    true});
            return @__ctrl;
        }
    }
}
