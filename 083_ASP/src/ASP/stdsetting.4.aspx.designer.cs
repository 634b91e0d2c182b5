namespace ASP {
    using System;
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        private System.Web.UI.LiteralControl __BuildControl__control657() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"height: 5px\"></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>Investment\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControldrpInvestment() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            drpInvestment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpInvestment";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control658() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            ");
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control659() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control660() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <td>Reimbursement\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControldrpReimbursement() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            drpReimbursement = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpReimbursement";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control661() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>Project with\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControldrpProjWith() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            drpProjWith = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpProjWith";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control662() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkExmpAmt() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkExmpAmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkExmpAmt";
            @__ctrl.Text = "Exempt > Allowance Given";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control663() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTaxRegime() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkTaxRegime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkTaxRegime";
            @__ctrl.Text = "Allow employee to modify the Tax Regime";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control664() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDigiSigned() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkDigiSigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDigiSigned";
            @__ctrl.Text = "Show Digital Signed Form 16 Part B For Download";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control665() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Panel __BuildControlpnlTaxProjSettings() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            pnlTaxProjSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlTaxProjSettings";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1106, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__BuildControl__control656());
            @__parser.AddParsedSubObject(__BuildControlLabel53());
            @__parser.AddParsedSubObject(__BuildControl__control657());
            @__parser.AddParsedSubObject(__BuildControldrpInvestment());
            @__parser.AddParsedSubObject(__BuildControl__control658());
            @__parser.AddParsedSubObject(__BuildControl__control659());
            @__parser.AddParsedSubObject(__BuildControl__control660());
            @__parser.AddParsedSubObject(__BuildControldrpReimbursement());
            @__parser.AddParsedSubObject(__BuildControl__control661());
            @__parser.AddParsedSubObject(__BuildControldrpProjWith());
            @__parser.AddParsedSubObject(__BuildControl__control662());
            @__parser.AddParsedSubObject(__BuildControlchkExmpAmt());
            @__parser.AddParsedSubObject(__BuildControl__control663());
            @__parser.AddParsedSubObject(__BuildControlchkTaxRegime());
            @__parser.AddParsedSubObject(__BuildControl__control664());
            @__parser.AddParsedSubObject(__BuildControlchkDigiSigned());
            @__parser.AddParsedSubObject(__BuildControl__control665());
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control666() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <br />\r\n                    <fieldset>\r\n                        <legend>Email / SMS </legend>\r\n                        <div class=\"NoteBody\">\r\n                            <b>Note * </b>Email / SMS will be sent as per the setup configured in Std. Settings\r\n                                            to the Employee who is having \u0093HR_ESSM\u0094 role and also the approval menu should be\r\n                                            available to him/her.<br />\r\n                            i.e It should not be restricted from Page restriction option.\r\n                        </div>\r\n                        <br />\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailInvSheet() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkEmailInvSheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailInvSheet";
            @__ctrl.Text = "Send Email to HR (HR_ESSM Role), while submitting investment declaration sheet";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control667() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSInvSheet() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkSMSInvSheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSMSInvSheet";
            @__ctrl.Text = "Send SMS to HR (HR_ESSM Role), while submitting investment declaration sheet";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control668() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 20px\">\r\n                    <fieldset>\r\n                        <legend>\r\n                            ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideSectionwhileTaxDec() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkHideSectionwhileTaxDec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideSectionwhileTaxDec";
            @__ctrl.Text = "<b>Hide section(s) while adding declaration</b>";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "ADMSetupEmpDetailsApprover");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler (chkHideSectionwhileTaxDec_CheckedChanged);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control669() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</legend>\r\n                        <div class=\"NoteBody\">\r\n                            <b>Note * </b>Below setting(s) will not be applicable for \"Submit Tax Declaration-Sheet\".\r\n                        </div>\r\n                        <br />\r\n                        ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchkTaxDecSectionList() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            chkTaxDecSectionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkTaxDecSectionList";
            @__ctrl.CssClass = "chkTaxDecSectionList";
            @__ctrl.RepeatColumns = 3;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control670() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </fieldset>\r\n                </td>\r\n                <td style=\"height: 20px\"></td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlChkDontAllowInvMade() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            ChkDontAllowInvMade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ChkDontAllowInvMade";
            @__ctrl.Text = "Do not allow investment made, if document not attached";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control671() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr id=\"CTCReportSettings\">\r\n                <td style=\"padding-left: 0px;\">\r\n                    <table width=\"100%\">\r\n                        <tr style=\"height: 20px;\">\r\n                            <td class=\"SpineTDLight\" colspan=\"3\">\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "CTC Report Settings";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control672() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCTCPFInclude() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkCTCPFInclude = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCTCPFInclude";
            @__ctrl.Text = "Include P.F.";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control673() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCTCESIInclude() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkCTCESIInclude = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCTCESIInclude";
            @__ctrl.Text = "Include ESIC";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control674() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCTCPTInclude() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkCTCPTInclude = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCTCPTInclude";
            @__ctrl.Text = "Include P.T.";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control675() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkExcludeDed() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkExcludeDed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkExcludeDed";
            @__ctrl.Text = "Exclude Deduction ";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control676() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowCompanyName() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkShowCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowCompanyName";
            @__ctrl.Text = "Show Company Name ";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control677() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowCompanyAddress() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkShowCompanyAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowCompanyAddress";
            @__ctrl.Text = "Show Company Address. ";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control678() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideMnthAmtfromCTC() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkHideMnthAmtfromCTC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideMnthAmtfromCTC";
            @__ctrl.Text = "Hide Monthly Amount from CTC Statement";
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control679() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <div class=\"row\" style=\"padding-left: 16px;\">\r\n                                    <div class=\"row col-sm-3\">\r\n                                        ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPrintasheader() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkPrintasheader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPrintasheader";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Display Header";
            @__ctrl.CheckedChanged += new System.EventHandler (chkPrintasheader_CheckedChanged);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control680() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"row col-sm-5\">\r\n                                        ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtPrintasheader() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtPrintasheader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPrintasheader";
            @__ctrl.MaxLength = 230;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control681() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n\r\n                                </div>\r\n\r\n\r\n                            </td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchkLogoInCTC() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkLogoInCTC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkLogoInCTC";
            @__ctrl.Text = "Show Logo In CTC ";
            return @__ctrl;
        }
    }
}
