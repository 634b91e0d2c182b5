namespace ASP {
    
    
    /// <summary>
    /// traveldesk_addticketinfo_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class traveldesk_addticketinfo_aspx : global::AddTicketInfo, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// txtEmpName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtEmpName;

        /// <summary>
        /// lblEmpCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmpCode;

        /// <summary>
        /// txtEmpCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtEmpCode;

        /// <summary>
        /// lblFrom control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblFrom;

        /// <summary>
        /// txtFromDt control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtFromDt;

        /// <summary>
        /// lblTo control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTo;

        /// <summary>
        /// txtToDt control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtToDt;

        /// <summary>
        /// lblFrmTime control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblFrmTime;

        /// <summary>
        /// txtFromTime control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtFromTime;

        /// <summary>
        /// lblFrmTime0 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblFrmTime0;

        /// <summary>
        /// txtToTime control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtToTime;

        /// <summary>
        /// lblTo0 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTo0;

        /// <summary>
        /// lblMobile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMobile;

        /// <summary>
        /// lblTo1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTo1;

        /// <summary>
        /// lblEmail control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmail;

        /// <summary>
        /// lblTLocation control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTLocation;

        /// <summary>
        /// txtTLocation control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtTLocation;

        /// <summary>
        /// Label1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label1;

        /// <summary>
        /// lblcontacts control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblcontacts;

        /// <summary>
        /// lblTravelPurpose control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTravelPurpose;

        /// <summary>
        /// txtTPurpose control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label txtTPurpose;

        /// <summary>
        /// Label4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label4;

        /// <summary>
        /// lblTravelGrp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTravelGrp;

        /// <summary>
        /// Label6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label6;

        /// <summary>
        /// lblTravelCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTravelCategory;

        /// <summary>
        /// Label8 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label8;

        /// <summary>
        /// lblTravelMode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblTravelMode;

        /// <summary>
        /// lblAccoHead control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblAccoHead;

        /// <summary>
        /// lblAccomo control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblAccomo;

        private global::System.Web.UI.WebControls.Label __BuildControltxtEmpName() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtEmpName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtEmpName";
            label.Font.Bold = true;
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblEmpCode() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblEmpCode = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEmpCode";
            label.Text = "Employee Code";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtEmpCode() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtEmpCode = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtEmpCode";
            label.Font.Bold = true;
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblFrom() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblFrom = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFrom";
            label.Text = "From Date";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtFromDt() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtFromDt = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtFromDt";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTo() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTo = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTo";
            label.Text = "To Date";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtToDt() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtToDt = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtToDt";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblFrmTime() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblFrmTime = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFrmTime";
            label.Text = "From Time";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtFromTime() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtFromTime = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtFromTime";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblFrmTime0() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblFrmTime0 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFrmTime0";
            label.Text = "To Time";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtToTime() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtToTime = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtToTime";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTo0() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTo0 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTo0";
            label.Text = "Mobile";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblMobile() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblMobile = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMobile";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTo1() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTo1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTo1";
            label.Text = "Email";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblEmail() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblEmail = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEmail";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTLocation() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTLocation = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTLocation";
            label.Text = "Travel Location";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtTLocation() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtTLocation = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtTLocation";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.Label1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            label.Text = "Other Contacts ";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblcontacts() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblcontacts = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblcontacts";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            ");
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTravelPurpose() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTravelPurpose = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTravelPurpose";
            label.Text = "Travel Purpose";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"3\" class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControltxtTPurpose() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.txtTPurpose = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "txtTPurpose";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.Label4 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label4";
            label.Text = "Travel Group";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTravelGrp() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTravelGrp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTravelGrp";
            label.Text = "";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "Travel Category";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTravelCategory() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTravelCategory = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTravelCategory";
            label.Text = "";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.Label8 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.Text = "Travel Mode";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblTravelMode() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblTravelMode = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTravelMode";
            label.Text = "";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblAccoHead() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblAccoHead = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAccoHead";
            label.Text = "Accommodation";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"EmpInfo__Value\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblAccomo() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblAccomo = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAccomo";
            label.Text = "";
            return label;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"EmpInfo__Caption\">\r\n                                                ");
        }
    }
}
