using System.Web.UI;

namespace ASP {
    
    
    public partial class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly {
        
        /// <summary>
        /// Label2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label2;
        
        /// <summary>
        /// lEmpName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lEmpName;
        
        /// <summary>
        /// Img1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlImage Img1;
        
        /// <summary>
        /// btnReset control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnReset;
        
        /// <summary>
        /// View1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View1;
        
        /// <summary>
        /// View2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View2;
        
        /// <summary>
        /// View3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View3;
        
        /// <summary>
        /// MultiView1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        
        /// <summary>
        /// SqlDataSource1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        
        /// <summary>
        /// HdnEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
        
        /// <summary>
        /// hdnEmpCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
        
        /// <summary>
        /// hdnCallFrom control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
        
        /// <summary>
        /// txtHFld control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField txtHFld;
        
        /// <summary>
        /// SqlDataSource2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
        
        /// <summary>
        /// hdnKeepOgInOutReg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnKeepOgInOutReg;
        
        /// <summary>
        /// hdnFilterHide control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnFilterHide;
        
        /// <summary>
        /// hdnMaximumTemp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnMaximumTemp;
        
        /// <summary>
        /// hdnCaptureTemp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnCaptureTemp;
        
        /// <summary>
        /// lblCutOffTiming control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCutOffTiming;
        
        /// <summary>
        /// btnPopClose control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton btnPopClose;

        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            Label2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "Select Employee *";
            return label;
        }

        private LiteralControl __BuildControl__control14() {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControllEmpName() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            lEmpName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lEmpName";
            textBox.Width = new global::System.Web.UI.WebControls.Unit(350d, global::System.Web.UI.WebControls.UnitType.Pixel);
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control15() {
            return new LiteralControl("\r\n                                                <a href=\"javascript:openSearch('HdnEmp','txtHFld')\">\r\n                                                    ");
        }

        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg1() {
            global::System.Web.UI.HtmlControls.HtmlImage image = new global::System.Web.UI.HtmlControls.HtmlImage();
            Img1 = image;
            image.ID = "Img1";
            image.Align = "middle";
            image.Border = 0;
            ((IAttributeAccessor)image).SetAttribute("onclick", "return IMG1_onclick()");
            image.Src = "../Images/emp1.gif";
            image.Width = 16;
            image.Height = 16;
            return image;
        }

        private LiteralControl __BuildControl__control16() {
            return new LiteralControl("</a>\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            global::System.Web.UI.WebControls.Button button = new global::System.Web.UI.WebControls.Button();
            btnReset = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnReset";
            button.Text = "Reset";
            button.Click += new global::System.EventHandler(btnReset_Click);
            return button;
        }

        private LiteralControl __BuildControl__control17() {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n\r\n\r\n                                        ");
        }

        private LiteralControl __BuildControl__control18() {
            return new LiteralControl("\r\n                                    </table>\r\n\r\n\r\n                                ");
        }

        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View view = new global::System.Web.UI.WebControls.View();
            View1 = view;
            view.ID = "View1";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control12());
            parser.AddParsedSubObject(__BuildControllblErr());
            parser.AddParsedSubObject(__BuildControl__control13());
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(__BuildControl__control14());
            parser.AddParsedSubObject(__BuildControllEmpName());
            parser.AddParsedSubObject(__BuildControl__control15());
            parser.AddParsedSubObject(__BuildControlImg1());
            parser.AddParsedSubObject(__BuildControl__control16());
            parser.AddParsedSubObject(__BuildControlbtnReset());
            parser.AddParsedSubObject(__BuildControl__control17());
            parser.AddParsedSubObject(__BuildControl__control18());
            return view;
        }

        private LiteralControl __BuildControl__control19() {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control20() {
            return new LiteralControl("\r\n                                ");
        }

        private global::System.Web.UI.WebControls.View __BuildControlView2() {
            global::System.Web.UI.WebControls.View view = new global::System.Web.UI.WebControls.View();
            View2 = view;
            view.ID = "View2";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control20());
            return view;
        }

        private LiteralControl __BuildControl__control21() {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control22() {
            return new LiteralControl("\r\n                                ");
        }

        private global::System.Web.UI.WebControls.View __BuildControlView3() {
            global::System.Web.UI.WebControls.View view = new global::System.Web.UI.WebControls.View();
            View3 = view;
            view.ID = "View3";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control22());
            return view;
        }

        private LiteralControl __BuildControl__control23() {
            return new LiteralControl("\r\n                            ");
        }

        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView multiView = new global::System.Web.UI.WebControls.MultiView();
            MultiView1 = multiView;
            multiView.TemplateControl = this;
            multiView.ID = "MultiView1";
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(__BuildControl__control19());
            parser.AddParsedSubObject(__BuildControlView2());
            parser.AddParsedSubObject(__BuildControl__control21());
            parser.AddParsedSubObject(__BuildControlView3());
            parser.AddParsedSubObject(__BuildControl__control23());
            return multiView;
        }

        private LiteralControl __BuildControl__control24() {
            LiteralControl literal = new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource dataSource = new global::System.Web.UI.WebControls.SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        private LiteralControl __BuildControl__control25() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            HdnEmp = field;
            field.TemplateControl = this;
            field.ID = "HdnEmp";
            field.ValueChanged += new global::System.EventHandler(HdnEmp_ValueChanged);
            return field;
        }

        private LiteralControl __BuildControl__control26() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpCode() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            hdnEmpCode = field;
            field.TemplateControl = this;
            field.ID = "hdnEmpCode";
            return field;
        }

        private LiteralControl __BuildControl__control27() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrom() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            hdnCallFrom = field;
            field.TemplateControl = this;
            field.ID = "hdnCallFrom";
            return field;
        }

        private LiteralControl __BuildControl__control28() {
            LiteralControl literal = new LiteralControl("\r\n                            <span data-mgrdesk=\"N\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            txtHFld = field;
            field.TemplateControl = this;
            field.ID = "txtHFld";
            return field;
        }

        private LiteralControl __BuildControl__control29() {
            LiteralControl literal = new LiteralControl("\r\n                            </span>\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource dataSource = new global::System.Web.UI.WebControls.SqlDataSource();
            SqlDataSource2 = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "SqlDataSource2";
            dataSource.Init += new global::System.EventHandler(SqlDataSource2_Init);
            return dataSource;
        }

        private LiteralControl __BuildControl__control30() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnKeepOgInOutReg() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            hdnKeepOgInOutReg = field;
            field.TemplateControl = this;
            field.ID = "hdnKeepOgInOutReg";
            return field;
        }

        private LiteralControl __BuildControl__control31() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterHide() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            hdnFilterHide = field;
            field.TemplateControl = this;
            field.ID = "hdnFilterHide";
            return field;
        }

        private LiteralControl __BuildControl__control32() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnMaximumTemp() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            hdnMaximumTemp = field;
            field.TemplateControl = this;
            field.ID = "hdnMaximumTemp";
            return field;
        }

        private LiteralControl __BuildControl__control33() {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCaptureTemp() {
            global::System.Web.UI.WebControls.HiddenField field = new global::System.Web.UI.WebControls.HiddenField();
            hdnCaptureTemp = field;
            field.TemplateControl = this;
            field.ID = "hdnCaptureTemp";
            return field;
        }

        private LiteralControl __BuildControl__control34() {
            LiteralControl literal = new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 20px\"></td>\r\n                    </tr>\r\n                </table>\r\n                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control35() {
            return new LiteralControl("\r\n                    <div class=\"modal fade custModalstyle\" id=\"myModal\" tabindex=\"-1\" role=\"dialog\" aria-labelledby=\"myModalLabel\"\r\n                        aria-hidden=\"true\">\r\n                        <div class=\"modal-dialog modal-lg\">\r\n                            <div class=\"modal-content\" style=\"width: 92%\">\r\n                                <div class=\"modal-header SpineTDLight\">\r\n                                    <div class=\"row modal-title\">\r\n                                        <div class=\"col-md-10\">\r\n                                            <div class=\"custVerticalMiddle\">\r\n                                                ");
        }

        private global::System.Web.UI.WebControls.Label __BuildControllblCutOffTiming() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            lblCutOffTiming = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCutOffTiming";
            label.Text = "";
            return label;
        }

        private LiteralControl __BuildControl__control36() {
            return new LiteralControl("\r\n                                            </div>\r\n                                        </div>\r\n                                        <div class=\"col-md-2 text-right\">\r\n                                            ");
        }

        private LiteralControl __BuildControl__control37() {
            return new LiteralControl("\r\n                                            ");
        }

        private LiteralControl __BuildControl__control38() {
            return new LiteralControl("<i style=\"color:White;\" class=\"glyphicon glyphicon-remove\"></i>");
        }

        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnPopClose() {
            global::System.Web.UI.WebControls.LinkButton linkButton = new global::System.Web.UI.WebControls.LinkButton();
            btnPopClose = linkButton;
            linkButton.ApplyStyleSheetSkin(this);
            linkButton.ID = "btnPopClose";
            linkButton.OnClientClick = "hideModal();";
            ((IAttributeAccessor)linkButton).SetAttribute("title", "Close");
            linkButton.CssClass = "btnPopClose";
            IParserAccessor parser = linkButton;
            parser.AddParsedSubObject(__BuildControl__control38());
            linkButton.Click += new global::System.EventHandler(btnPopClose_Click);
            return linkButton;
        }

        private LiteralControl __BuildControl__control39() {
            return new LiteralControl("\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"modal-body\">\r\n                                    ");
        }
    }
}
