#pragma warning disable 1591

namespace ASP {
    
    
    public partial class expense_terpt_aspx {
        
        /// <summary>
        /// lblBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblBranch;
        
        /// <summary>
        /// lBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lBranch;
        
        /// <summary>
        /// lblDepartment control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDepartment;
        
        /// <summary>
        /// lDept control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lDept;
        
        /// <summary>
        /// lblDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDivision;
        
        /// <summary>
        /// lDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lDivision;
        
        /// <summary>
        /// lblUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblUnit;
        
        /// <summary>
        /// lUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lUnit;
        
        /// <summary>
        /// lblCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCategory;
        
        /// <summary>
        /// lCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lCategory;
        
        /// <summary>
        /// lblGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblGroup;
        
        /// <summary>
        /// lGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lGroup;
        
        /// <summary>
        /// lblEmpSTatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmpSTatus;
        
        /// <summary>
        /// rdoEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
        
        /// <summary>
        /// Label11 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label11;
        
        /// <summary>
        /// lEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lEmp;
        
        /// <summary>
        /// imgEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlImage imgEmp;
        
        /// <summary>
        /// chkbankdetail control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBoxList chkbankdetail;
        
        /// <summary>
        /// bankfields control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl bankfields;
        
        /// <summary>
        /// trbankdetails control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trbankdetails;
        
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnGrade','txtHFld','Grade')\">\r\n                                                <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                    </tr>\r\n\r\n\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblBranch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblBranch";
            label.Text = "Branch";
            label.ToolTip = "Branch Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lBranch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lBranch";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnBranch','txtHFld','Branch')\">\r\n                                                <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblDepartment = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDepartment";
            label.Text = "Department";
            label.ToolTip = "Department Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lDept = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lDept";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n                                                <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblDivision = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDivision";
            label.Text = "Division";
            label.ToolTip = "Division Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lDivision = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lDivision";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control91() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" /></a>\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblUnit = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblUnit";
            label.Text = "Unit";
            label.ToolTip = "Unit Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control92() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lUnit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lUnit";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblCategory = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCategory";
            label.Text = "Category";
            label.ToolTip = "Category Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lCategory = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lCategory";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblGroup = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGroup";
            label.Text = "Group";
            label.ToolTip = "Group Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lGroup = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lGroup";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 28px;\">\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblEmpSTatus() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.lblEmpSTatus = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEmpSTatus";
            label.Text = "Status";
            label.ToolTip = "Employee Status";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control100() {
            return new global::System.Web.UI.WebControls.ListItem("All", "");
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control101() {
            return new global::System.Web.UI.WebControls.ListItem("Current", "1");
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control102() {
            return new global::System.Web.UI.WebControls.ListItem("Left", "2");
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control103() {
            return new global::System.Web.UI.WebControls.ListItem("Web Active", "3");
        }
        
        private void __BuildControl__control99(global::System.Web.UI.WebControls.ListItemCollection items) {
            items.Add(__BuildControl__control100());
            items.Add(__BuildControl__control101());
            items.Add(__BuildControl__control102());
            items.Add(__BuildControl__control103());
        }
        
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            global::System.Web.UI.WebControls.RadioButtonList radioList = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = radioList;
            radioList.ApplyStyleSheetSkin(this);
            radioList.ID = "rdoEmp";
            radioList.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            radioList.CellPadding = 0;
            radioList.CellSpacing = 0;
            radioList.AutoPostBack = true;
            __BuildControl__control99(radioList.Items);
            radioList.SelectedIndexChanged += new global::System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            return radioList;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            this.Label11 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label11";
            label.Text = "Employee";
            label.ToolTip = "Employee Name";
            return label;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            global::System.Web.UI.WebControls.TextBox textBox = new global::System.Web.UI.WebControls.TextBox();
            this.lEmp = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lEmp";
            textBox.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                ");
        }
        
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlimgEmp() {
            global::System.Web.UI.HtmlControls.HtmlImage image = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp = image;
            image.ID = "imgEmp";
            image.Align = "middle";
            image.Border = 0;
            image.Attributes["onclick"] = "return IMG1_onclick()";
            image.Src = "../Images/emp1.gif";
            return image;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </a>\r\n                                            ");
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        ");
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            return new global::System.Web.UI.LiteralControl("\r\n                                       <legend>Show Bank Details</legend>\r\n                                    <table>\r\n                                       ");
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }
        
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlchkbankdetail() {
            global::System.Web.UI.WebControls.CheckBoxList checkList = new global::System.Web.UI.WebControls.CheckBoxList();
            this.chkbankdetail = checkList;
            checkList.ApplyStyleSheetSkin(this);
            checkList.ID = "chkbankdetail";
            checkList.RepeatColumns = 6;
            checkList.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            checkList.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            return checkList;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            return new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        </table>\r\n                                        ");
        }
        
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbankfields() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl fieldset = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.bankfields = fieldset;
            fieldset.ID = "bankfields";
            global::System.Web.UI.IParserAccessor parser = fieldset;
            parser.AddParsedSubObject(__BuildControl__control112());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControlchkbankdetail());
            parser.AddParsedSubObject(__BuildControl__control114());
            return fieldset;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            return new global::System.Web.UI.LiteralControl("\r\n                                        ");
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control110() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            cell.ColSpan = 2;
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control111());
            parser.AddParsedSubObject(__BuildControlbankfields());
            parser.AddParsedSubObject(__BuildControl__control115());
            return cell;
        }
        
        private void __BuildControl__control109(global::System.Web.UI.HtmlControls.HtmlTableCellCollection cells) {
            cells.Add(__BuildControl__control110());
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrbankdetails() {
            global::System.Web.UI.HtmlControls.HtmlTableRow row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trbankdetails = row;
            row.ID = "trbankdetails";
            row.Visible = false;
            __BuildControl__control109(row.Cells);
            return row;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            return new global::System.Web.UI.LiteralControl("\r\n\r\n                                    ");
        }
    }
}
