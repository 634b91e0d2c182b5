/*
 * Builds part of the control tree for a settings page. It covers the SMTP user name and password
 * rows and a "Test Email" button, the closing markup of that settings block, a script block of
 * client-side helpers, and a hidden confirmation popup opened through an AjaxControlToolkit
 * ModalPopupExtender. Each builder creates one control and stores it in a page field where one
 * exists. It then sets TemplateControl to this page, applies the page's skin, and sets ID and
 * text. The literal fragments open and close table cells, rows and divs around the neighbouring
 * controls, so the markup is only well formed when rendered in builder order.
 */
namespace ASP {
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        #pragma warning disable 1911
        
        /// <summary>
        /// Returns a literal that closes the current cell and row and opens the first cell of a new
        /// row, so the user name caption built next starts a fresh table row. DebuggerNonUserCode
        /// makes the debugger step over this method, as it does for every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1515() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            // Marks this page as the template that contains the literal; every builder in this
            // class does this before returning its control.
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the caption label for the user name input and keeps it in Label114, so page code
        /// can reach the same instance after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel114() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so the field and the control
            // placed in the tree are one object from the start.
            this.Label114 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            // Applies the page's stylesheet-theme skin for Label; because ID and Text are set
            // afterwards, those values win over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label114";
            @__ctrl.Text = "User Name : ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Closes the caption cell and opens the input cell in the same row, pairing "User Name : "
        /// with its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1516() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the user name input box. No Text is set here, so it renders empty unless page
        /// code fills it, and on postback its value is read through the lblUserName field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllblUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblUserName = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            // Skin first, then ID, the same order as the labels, so a skin cannot override the ID.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserName";
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Ends the user name row and opens the first cell of the password row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1517() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the "Password : " caption and keeps it in Label116; it mirrors the user name
        /// caption builder in every step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel116() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label116 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label116";
            @__ctrl.Text = "Password : ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Closes the password caption cell and opens its input cell, the same fragment used for
        /// the user name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1518() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the password input box and keeps it in lblPassword; as with the user name box,
        /// no text, width or mode is set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllblPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPassword";
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Opens the row for the test button; the padTop10 and padBotm10 classes on its cell space
        /// the button away from the inputs above and the table end below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1519() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td class=""padTop10 padBotm10"">
                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the "Test Email" button and keeps it in btnSMTPTestMail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSMTPTestMail() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSMTPTestMail = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSMTPTestMail";
            @__ctrl.Text = "Test Email";
            // The handler is attached each time this builder runs, because event subscriptions are
            // not kept between requests; a postback from this button then runs
            // btnSMTPTestMail_Click during event processing.
            @__ctrl.Click += new global::System.EventHandler(this.btnSMTPTestMail_Click);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Closes the settings table and three enclosing divs, which ends the settings panel whose
        /// rows the builders above filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1520() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>

            </div>
        </div>
    </div>
    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Whitespace-only literal that keeps line breaks between the panel and the script blocks
        /// that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1521() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Another whitespace-only literal; it renders a line break and indentation and nothing
        /// else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1522() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Carries an HTML comment that is sent to the browser unchanged and has no effect on
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1523() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <!-- Added By Elvivex for Sortable Grid 26-Dec-2018   -->
    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Loads jQuery UI, which supplies the sortable() call used by RearrangeGrid in the script
        /// block below; it has to come before that block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1524() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/jquery-ui.js?v=607"" type=""text/javascript""></script>
     ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Loads the bootstrap colorpicker plugin, needed by the $('.picker').colorpicker() call
        /// and the .txtSelCol focus handler in the next script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1525() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/ColorPicker/bootstrap-colorpicker.min.js"" type=""text/javascript""></script>
    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// The script finds server controls by prefixing ids with the global parntId.
        /// CreateSelectedBubble splits the comma list in hdnSelectedEmp and renders one removable
        /// span per non-empty entry into divSelectedHRs. RemoveSelected deletes that entry's text
        /// from hdnSelectedEmp and deletes a comma plus the part after its first dash from
        /// hdnSelectedEmpIDs; for an entry "Ann-7" it removes ",7". Unticking chkRestrictGeneralHR
        /// hides imgCategory and clears all three hidden fields and the bubbles. openSearch stores
        /// the HdnEmp id in txtHFld and opens GenericMultiSearch with the current ids as Selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1526() {
            // Colour inputs: on load every .txtSelCol paints its sibling .divColorPreview with its
            // own value. On focus a picker is attached and each changeColor event repaints the
            // preview with the hex colour. On page ready the first row of each custGridView and
            // custGridViewTop table is moved into a new thead, leaving only data rows in tbody for
            // sorting.
            System.Web.UI.LiteralControl @__ctrl;
            // RearrangeGrid hides the data rows, moves them after the last .row-data element,
            // fades them in over 800 ms and restyles the tables. It then makes the bodies
            // sortable; after each drop the update callback writes 1-based positions into each
            // row's .custRowPosition input, so dragging the third of three rows to the top gives
            // it 1 and the others 2 and 3. It returns false so the calling button does not post
            // back. ShowSMTPPopup clears lblSMTPMsg unless passed "click", then fades dvModalSMTP
            // in or out, and the img1 image toggles it again.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">

        //---- Added By Elvivex 01-Jun-2020 (Tsk-Id 1624)   
        function toggleOnboardPopup() {
            $('#' + parntId + 'hdnOnboardPopup').val('N');
        }
        //Added By Elvivex  07-Jan-2019 (Tsk-Id 314) to Add Bubble For Selected Emp
        function CreateSelectedBubble() {
            var htmlBubble = """";
            var SelectedEmployees = $('#' + parntId + 'hdnSelectedEmp').val();
            if (SelectedEmployees != null) {
                SelectedEmployees = SelectedEmployees.split(',');
                for (var i = 0; i < SelectedEmployees.length; i++) {
                    if (SelectedEmployees[i] != """") {
                        htmlBubble += '<span class=""custBubble"">';
                        htmlBubble += SelectedEmployees[i];
                        htmlBubble += '<span title=""Remove"" onClick=""RemoveSelected(this);""><i class=""custRemove glyphicon glyphicon-remove"" data-id=""3""></i></span></span>';
                    }
                }
            }
            $(""#divSelectedHRs"").html(htmlBubble);
        }
        //To Remove Added Bubble
        function RemoveSelected(e) {
            var SelectedEmployees = $('#' + parntId + 'hdnSelectedEmp').val();
            var RemovedEmployee = $(e).parent().text();
            $('#' + parntId + 'hdnSelectedEmp').val(SelectedEmployees.replace(RemovedEmployee, """"));
            $('#' + parntId + 'hdnSelectedEmpIDs').val($('#' + parntId + 'hdnSelectedEmpIDs').val().replace("","" + RemovedEmployee.split('-')[1], """"));
            $(e).parent().remove();
        }



        $('.picker').colorpicker();
        //On Change
        $("".txtSelCol"").focus(function (e) {
            var current_Color = $(this).parent().find('.divColorPreview').css('backgroundColor');
            $(this).colorpicker({
                color: current_Color
            }).on('changeColor', function (ev) {
                $(this).parent().find('.divColorPreview').css('backgroundColor', ev.color.toHex());
            });
        });

        //$("".txtSelCol"").blur(function (e) {
        //    $(this).parent().find('.divColorPreview').css('background', $(this).val());
        //});

        //On Load
        $("".txtSelCol"").each(function (e) {
            $(this).parent().find('.divColorPreview').css('background', $(this).val());
        });

        $(function () {
            $("".custGridView"").prepend($(""<thead></thead>"").append($('.custGridView').find(""tr:first"")));
            $("".custGridViewTop"").prepend($(""<thead></thead>"").append($('.custGridViewTop').find(""tr:first"")));

        });

        function RearrangeGrid() {
            //For Fade in Animation on Rearrange Click
            var row = $('.custGridView tbody tr, .custGridViewTop tbody tr');
            row.hide();
            $('.row-data:last').after(row);
            row.fadeIn(800);

            $('.custGridView, .custGridViewTop').css('border', 'none')
            $('.custGridView, .custGridViewTop').css('border-collapse', ' separate');
            $('.custGridView, .custGridViewTop').css('border-spacing', '4px');
            $('.custGridView tbody tr, .custGridViewTop tbody tr').css('background', 'rgba(226, 202, 110, 0.18)');
            $('.custGridView tbody tr, .custGridViewTop tbody tr').css('font-weight', 'bold')

            $(""#ctl00_BodyContentPlaceHolder_GridView2 tbody, .custGridViewTop tbody"").sortable({
                //For Animation After Release
                placeholder: 'marker',
                revert: 300,
                //to update Row Position in hid
                update: function (event, ui) {
                    $(this).children().each(function (index) {
                        var txt = $(this).find('.custRowPosition');
                        txt.val(index + 1);
                    });
                }
            });
            return false;
        }

        //Added By Elvivex 05-Jan-2019 (Tsk-Id 314 ) 
        $(""#"" + parntId + ""chkRestrictGeneralHR"").on(""change"", function () {
            controlHrSelection();
        });

        function controlHrSelection() {
            //if ($(""#"" + parntId + ""chkRestrictGeneralHR"").attr(""checked"")) {
            if ($(""#"" + parntId + ""chkRestrictGeneralHR"").prop(""checked"")) {
                $(""#"" + parntId + ""imgCategory"").show();
            }
            else {
                $(""#"" + parntId + ""imgCategory"").hide();
                $(""#"" + parntId + ""HdnEmp"").val("""");
                $(""#"" + parntId + ""hdnSelectedEmp"").val("""");
                $('#' + parntId + 'hdnSelectedEmpIDs').val("""");
                $(""#divSelectedHRs"").html("""");
            }
        }
        //Added By Elvivex 07-Jan-2019 (Tsk-Id 314 ) To Add Restriced HR For Email Notification
        function openSearch() {
            document.getElementById(parntId + ""txtHFld"").value = parntId + ""HdnEmp"";
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom=GenericHR&FilterCond="" + document.getElementById(parntId + ""txtHFld"").value + ""&Selected="" + $(""#"" + parntId + ""hdnSelectedEmpIDs"").val(), ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        // Commented By Elvivex 26-Dec-2018  added new method accrd to new color Picker
        //        $(document).ready(function () {
        //            if ($('#' + parntId + 'GridView2 .btnColorPicker').length != 0) {
        //                $('#' + parntId + 'GridView2 .btnColorPicker').each(function () {
        //                    var $ele = $(this).parent().find('.txtSelCol');
        //                    $ele.parent().find('.divColorPreview').css('background-color', $ele.val());
        //                });
        //            }
        //            $('#' + parntId + 'GridView2 .txtSelCol').die().live('change', function () {
        //                var $ele = $(this);
        //                $ele.parent().find('.divColorPreview').css('background-color', $ele.val());
        //            });
        //            $('#' + parntId + 'GridView2 .btnColorPicker').die().live('click', function () {
        //                $('#' + parntId + 'txtHFld').val($(this).parent().find('input[type=""text""]').attr('id'));
        //                window.open(""../Atten/ColorSel.aspx"", ""Color"", ""left=175,top=150,height=290,width=330,titlebar=0"");
        //                return false;
        //            });
        //        });


        function ShowSMTPPopup(EveAurgs) {

            var btnClose = document.getElementById('img1');
            //// clear level message
            if (EveAurgs != ""click"") {
                $(""#"" + parntId + ""lblSMTPMsg"").text("""");
            }

            $('.modal-content').show();

            $('#dvModalSMTP').fadeToggle(""slow"", ""linear"");
            btnClose.onclick = function () {

                $('#dvModalSMTP').fadeToggle(""slow"", ""linear"");
            }
            btnNo.onclick = function () {
                modal.style.display = ""none"";
            }
        }

    </script>

    <div id=""pnlPopUpConfirm"" style=""display: none"">
        <table style=""background: #FCFAE9; border-width: thin; border-style: solid; border-color: #E0E0E0;""
            border=""0"" cellpadding=""0"" cellspacing=""0"">
            <tr>
                <td style=""background-color: #575757; color: White; height: 23px"" id=""pnlMove"">");
            // The literal ends inside the pnlMove header cell of the pnlPopUpConfirm div, which
            // starts hidden; the builders that follow fill that cell and finish the popup.
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Opens the styled div inside the popup header that holds the message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1527() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <div style=""font-size: 12px; word-spacing: 2px"">
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the popup message label with no text; it stays empty until page code sets
        /// lblPopUpMsg.Text before the popup is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPopUpMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPopUpMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPopUpMsg";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Whitespace-only literal between the message label and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1528() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Closes the message div, cell and row, and opens a centred row with bottom padding for
        /// the Ok button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1529() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </div>
                </td>
            </tr>
            <tr>
                <td align=""center"" style=""padding-bottom: 5px"">
                    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the popup's Ok button, fixed at 50 pixels wide; no Click handler is attached in
        /// this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOk";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            @__ctrl.Text = "Ok";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Closes the popup table and the pnlPopUpConfirm div, ending the markup that
        /// ModalPopupExtender1 shows and hides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1530() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>

    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Creates the button the extender is bound to, kept in hiddenTargetControlForModalPopup.
        /// An inline display: none style hides it, so no user can click it; the popup can only be
        /// opened through the extender's behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Whitespace-only literal between the hidden target button and the extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1531() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Links the popup parts by string id: the hidden button as target, pnlPopUpConfirm as the
        /// panel, and pnlMove as the drag handle. The modalBackground class styles the backdrop
        /// behind the popup, and the behavior is registered under the BehaviorID set below.
        /// RepositionOnWindowResizeAndScroll moves the popup again whenever the window is resized
        /// or scrolled. Renaming any of these ids in the markup without changing them here breaks
        /// the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            #line default
            #line hidden
            // TemplateControl and the skin are set after the field, in the same order as the other
            // builders, so the skin cannot override the ids and settings that follow.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.BehaviorID = "programmaticModalPopupBehavior";
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            @__ctrl.PopupDragHandleControlID = "pnlMove";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.PopupControlID = "pnlPopUpConfirm";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1911
        
        /// <summary>
        /// Trailing whitespace literal after the extender, closing this run of content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1532() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"


");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
    }
}
