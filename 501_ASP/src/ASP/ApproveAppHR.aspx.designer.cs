namespace ASP
{
    
    
    public partial class wf_approveapphr_aspx : global::WF_ApproveAppHR, System.Web.IHttpHandler
    {
        private System.Web.UI.LiteralControl __BuildControl__control17()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 372 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabel3()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 374 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 374 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Approver(HOD)";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control18()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 376 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllAppr()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lAppr = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 378 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 378 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lAppr";
            
            #line default
            #line hidden
            
            #line 378 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 379 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control19()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 380 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            <a href=\"javascript:openEmployeeSearch(\'HdnEmp0\',\'txtHFld\',\'Employee\',\'hdnFilterCond\',\'hdnMngStatus\')\">\r\n" +
                    "                                                ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgEmp0()
        {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp0 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 382 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "imgEmp0";
            
            #line default
            #line hidden
            
            #line 382 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Align = "middle";
            
            #line default
            #line hidden
            
            #line 382 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 382 "..\..\WF\ApproveAppHR.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            
            #line default
            #line hidden
            
            #line 382 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Src = "../Images/emp1.gif";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control20()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 383 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                            </a>\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td style=\"width: 100px\">\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblCompany()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 387 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblCompany";
            
            #line default
            #line hidden
            
            #line 387 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Company Name";
            
            #line default
            #line hidden
            
            #line 387 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Compnay Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control21()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 388 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 390 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "txtCompanyName";
            
            #line default
            #line hidden
            
            #line 390 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 390 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 390 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control22()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 391 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearchSingle(\'HdnCompany\',\'txtHFld\',\'Company\')\">\r\n" +
                    "                                            <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td style=\"width: 100px\">\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblGrade()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 398 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblGrade";
            
            #line default
            #line hidden
            
            #line 398 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Grade";
            
            #line default
            #line hidden
            
            #line 398 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Grade Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control23()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 400 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllGrade()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 402 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lGrade";
            
            #line default
            #line hidden
            
            #line 402 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 402 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 402 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control24()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 403 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')\">\r\n" +
                    "                                            <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblBranch()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 410 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblBranch";
            
            #line default
            #line hidden
            
            #line 410 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Branch";
            
            #line default
            #line hidden
            
            #line 410 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Branch Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control25()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 412 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllBranch()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 414 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lBranch";
            
            #line default
            #line hidden
            
            #line 414 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 414 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 414 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control26()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 415 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n" +
                    "                                            <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblDepartment()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 422 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblDepartment";
            
            #line default
            #line hidden
            
            #line 422 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Department";
            
            #line default
            #line hidden
            
            #line 422 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Department Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control27()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 424 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllDept()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 426 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lDept";
            
            #line default
            #line hidden
            
            #line 426 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 426 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 426 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control28()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 427 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnDept\',\'txtHFld\',\'Department\')\">\r\n" +
                    "                                            <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblDivision()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 434 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblDivision";
            
            #line default
            #line hidden
            
            #line 434 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Division";
            
            #line default
            #line hidden
            
            #line 434 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Division Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control29()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 436 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllDivision()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 438 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lDivision";
            
            #line default
            #line hidden
            
            #line 438 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 438 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 438 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control30()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 439 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnDivision\',\'txtHFld\',\'Division\')\">\r\n" +
                    "                                            <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblUnit()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 446 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblUnit";
            
            #line default
            #line hidden
            
            #line 446 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Unit";
            
            #line default
            #line hidden
            
            #line 446 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Unit Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control31()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 448 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllUnit()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 450 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lUnit";
            
            #line default
            #line hidden
            
            #line 450 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 450 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 450 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control32()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 451 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n" +
                    "                                            <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblCategory()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 458 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblCategory";
            
            #line default
            #line hidden
            
            #line 458 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Category";
            
            #line default
            #line hidden
            
            #line 458 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Category Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control33()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 460 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllCategory()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 462 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lCategory";
            
            #line default
            #line hidden
            
            #line 462 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 462 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 462 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control34()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 463 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnCategory\',\'txtHFld\',\'Category\')\">\r\n" +
                    "                                            <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblGroup()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 470 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lblGroup";
            
            #line default
            #line hidden
            
            #line 470 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Group";
            
            #line default
            #line hidden
            
            #line 470 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ToolTip = "Group Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control35()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 472 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllGroup()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 474 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lGroup";
            
            #line default
            #line hidden
            
            #line 474 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 474 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 474 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control36()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 475 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td><a href=\"javascript:openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n" +
                    "                                            <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n" +
                    "                                                width=\"16\" height=\"16\" />\r\n" +
                    "                                        </a></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                     <tr>\r\n" +
                    "                                        <td style=\"vertical-align: top; padding-top: 10px;\">Status\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control37()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 482 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td style=\"padding-top: 10px;\">\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control39()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 486 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "All";
            
            #line default
            #line hidden
            
            #line 486 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control40()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 487 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Current";
            
            #line default
            #line hidden
            
            #line 487 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            
            #line 487 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control41()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 488 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Left";
            
            #line default
            #line hidden
            
            #line 488 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control42()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 489 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Web Active";
            
            #line default
            #line hidden
            
            #line 489 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Value = "3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private void __BuildControl__control38(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {


            
            #line 485 "..\..\WF\ApproveAppHR.aspx"
              System.Web.UI.WebControls.ListItem __ctrl1 =   __BuildControl__control39()
            ;
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);

            
            #line 486 "..\..\WF\ApproveAppHR.aspx"
              System.Web.UI.WebControls.ListItem __ctrl2 =   __BuildControl__control40();
            
            #line 486 "..\..\WF\ApproveAppHR.aspx"
             
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);

            
            #line 487 "..\..\WF\ApproveAppHR.aspx"
              System.Web.UI.WebControls.ListItem __ctrl3 =   __BuildControl__control41();
            
            #line 487 "..\..\WF\ApproveAppHR.aspx"
             
            #line default
            #line hidden
            __ctrl.Add(__ctrl3);

            
            #line 488 "..\..\WF\ApproveAppHR.aspx"
              System.Web.UI.WebControls.ListItem __ctrl4 =   __BuildControl__control42();
            
            #line 488 "..\..\WF\ApproveAppHR.aspx"
             
            #line default
            #line hidden
            __ctrl.Add(__ctrl4);
            
        }
        
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp()
        {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "rdoEmp";
            
            #line default
            #line hidden
            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CellPadding = 0;
            
            #line default
            #line hidden
            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CellSpacing = 0;
            
            #line default
            #line hidden
            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden

            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            __BuildControl__control38(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 483 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control43()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 490 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td style=\"padding-top: 25px;\"></td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabel4()
        {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 492 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            
            #line 492 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Text = "Employee Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control44()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 494 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                        </td>\r\n" +
                    "\r\n" +
                    "                                        <td>\r\n" +
                    "                                            ");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControllEmp()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 496 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ID = "lEmp";
            
            #line default
            #line hidden
            
            #line 496 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 496 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 496 "..\..\WF\ApproveAppHR.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control45()
        {
            System.Web.UI.LiteralControl __ctrl;
               #line 497 "..\..\WF\ApproveAppHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>\r\n" +
                    "                                            <a href=\"javascript:openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'EmpStatus\',\'hdnFilterCond\',\'hdnEmpStatus\')\">\r\n" +
                    "                                                ");
            
            #line default
            #line hidden
            return __ctrl;
        }
    }
}
