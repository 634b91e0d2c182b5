/*
 * Builds the login page's control tree and supplies its closing markup and browser scripts. When
 * ASP.NET initializes the page, FrameworkInitialize runs __BuildControlTree, which sets view-state
 * encryption, scroll restoring and culture, then appends five children in render order, the last
 * being the literal from __BuildControl__control155. That literal closes the body, loads jQuery,
 * Popper, Bootstrap and cookie scripts, and defines client code that checks the login, first-login
 * and OTP fields, replaces password fields with AES-encrypted text before posting back, and drives
 * the background image, cookie consent and notice popups. A static factory in __ASP creates page
 * instances.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using AjaxControlToolkit;
    using System.Security.Cryptography;
    
    
    public partial class login_aspx : global::_Default {
        
        /// <summary>
        /// Returns the page's final child: one LiteralControl holding everything from the closing
        /// body tag to the closing html tag, so __BuildControlTree must add it last. Its scripts
        /// also handle cookie consent: checkCookieConsent expires the older consent cookie and
        /// shows dvModal until AcceptCookie sets cook_IsCookieConsentNew for 365 days. Each of the
        /// three notice links shows .modal-content, and each close image or button hides its panel
        /// and popup background. These handlers assume all nine elements are on the page, since
        /// assigning onclick on a missing one throws and stops the handlers wired after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control155() {
            // In the literal's scripts, ValidateForm checks in a fixed order and stops at the
            // first failure, writing the message to lblErrMsg: blank user, blank password, blank
            // trimmed captcha only while pnlCaptcha is visible, then any of those values equal to
            // 'script' in any letter case. The match is on the whole value, so 'Script' is
            // rejected while 'myscript' passes, and a blank captcha is reported as blank rather
            // than invalid. On success it encrypts txtPassword in place, greys and disables
            // btnLogin so another click cannot repeat the sequence on the already encrypted text,
            // shows a spinner and posts back as btnLogin.
            System.Web.UI.LiteralControl @__ctrl;
            // InputCheck parses the hidden hEnSa value as UTF-8 and has txtEnc AES-encrypt the
            // field in CBC mode with PKCS7 padding, writing the string form of the result back in
            // place of the typed text. ValidateFormFirstLogin applies only the 'script' checks, to
            // txtUser0 and three password fields, then encrypts those three; it does not post back
            // itself. setClientImage sizes MyClientCont to 70% by 90% of the viewport, so 1000x800
            // gives 700x720, then shows hdnDispPg, else hdnDispImg; failing both, only on first
            // load it picks a random class from comma-separated hdnLBgImg, so resizing never
            // re-rolls the background.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</body>\r\n" +
                    "<script type=\"text/javascript\" src=\"navbar_files/jquery-3.7.0.min.js\"></script>\r\n" +
                    "<script type=\"text/javascript\" src=\"navbar_files/V502/Js/popper.min.js\"></script>\r\n" +
                    "<script type=\"text/javascript\" src=\"navbar_files/V502/Js/bootstrap.min.js\"></script>\r\n" +
                    "<script src=\"navbar_files/external/jquery.cookie.js\" type=\"text/javascript\"></script>\r\n" +
                    "<script src=\"navbar_files/787d299.js\" type=\"text/javascript\"></script>\r\n" +
                    "<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n\r\n\r\n" +
                    "    $('input[type=\"text\"]').focus(function () {\r\n" +
                    "        $(this).addClass(\"focus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    $('input[type=\"text\"]').blur(function () {\r\n" +
                    "        $(this).removeClass(\"focus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    $('input[type=\"password\"]').focus(function () {\r\n" +
                    "        $(this).addClass(\"focus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    $('input[type=\"password\"]').blur(function () {\r\n" +
                    "        $(this).removeClass(\"focus\");\r\n" +
                    "    });\r\n\r\n\r\n" +
                    "    $('input[type=\"submit\"]').focus(function () {\r\n" +
                    "        $(this).addClass(\"buttonFocus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    $('input[type=\"submit\"]').blur(function () {\r\n" +
                    "        $(this).removeClass(\"buttonFocus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    $('input[type=\"button\"]').focus(function () {\r\n" +
                    "        $(this).addClass(\"buttonFocus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    $('input[type=\"button\"]').blur(function () {\r\n" +
                    "        $(this).removeClass(\"buttonFocus\");\r\n" +
                    "    });\r\n\r\n" +
                    "    function ValidateForm() {\r\n\r\n" +
                    "        if ($get('txtUser').value == '') {\r\n" +
                    "            document.getElementById(\"lblErrMsg\").innerHTML = \"* User name can not be blank.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($get('txtPassword').value == '') {\r\n" +
                    "            document.getElementById(\"lblErrMsg\").innerHTML = \"* Password can not be blank.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n" +
                    "        // Added by alex on 26-Mar-2015\r\n" +
                    "        else if ($('#pnlCaptcha').is(':visible') && $('#txtCaptchaCode').val().trim() == '') {\r\n" +
                    "            document.getElementById(\"lblErrMsg\").innerHTML = \"* Captcha code can not be blank.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($get('txtUser').value.toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrMsg\").innerHTML = \"* Invalid character found in User Name.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($get('txtPassword').value.toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrMsg\").innerHTML = \"* Invalid character found in Password.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($('#pnlCaptcha').is(':visible') && $('#txtCaptchaCode').val().trim().toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrMsg\").innerHTML = \"* Invalid character found in Captcha code.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        // End\r\n\r\n" +
                    "        //var temp = 'sp@53' + $('#txtPassword').val() + '$9dv';\r\n" +
                    "        //$('#txtPassword').val(temp);\r\n\r\n" +
                    "        //var temp = escapeTxt($('#txtPassword').val());\r\n" +
                    "        // $('#txtPassword').val(temp);\r\n" +
                    "        // End\r\n\r\n" +
                    "        //var sd = CryptoJS.enc.Utf8.parse($(\"#hEnSa\").val());\r\n" +
                    "        //var temp = txtEnc($('#txtPassword').val(), sd);\r\n" +
                    "        //$('#txtPassword').val(temp);\r\n" +
                    "        InputCheck($('#txtPassword'));\r\n\r\n" +
                    "        //$('#txtPassword').val(CryptoJS.Rabbit.encrypt($('#txtPassword').val(), keyInfo));\r\n\r\n" +
                    "        // Added by alex on 27-Apr-2015 to prevent double click\r\n" +
                    "        document.getElementById('btnLogin').style.backgroundColor = '#808080';\r\n" +
                    "        document.getElementById('btnLogin').disabled = true;\r\n\r\n" +
                    "        // Added by alex on 16-May-2019\r\n" +
                    "        var $divbackdrop = $('<div/>').appendTo('body');\r\n" +
                    "        $divbackdrop.attr('class', 'backdropSpinner');\r\n\r\n" +
                    "        var $divloader = $('<div/>').appendTo('body');\r\n" +
                    "        $divloader.attr('class', 'spinnerconatiner');\r\n" +
                    "        $divloader.html('<div class=\"spinner\"></div><div class=\"PleaseWaitText\">Please wait.......</div>');\r\n" +
                    "        $('.spinner').css('border-top-color', $('.hdnDivColor').css('backgroundColor'));\r\n\r\n" +
                    "        __doPostBack('btnLogin', '');\r\n\r\n" +
                    "        return true;\r\n" +
                    "    }\r\n\r\n" +
                    "    function InputCheck(txtp) {\r\n" +
                    "        var sd = CryptoJS.enc.Utf8.parse($(\"#hEnSa\").val());\r\n" +
                    "        var temp = txtEnc(txtp.val(), sd);\r\n" +
                    "        txtp.val(temp);\r\n" +
                    "    }\r\n\r\n" +
                    "    function ValidateFormFirstLogin() {\r\n\r\n" +
                    "        if ($get('txtUser0').value.toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrorMsg1\").innerHTML = \"* Invalid character found in User Name.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($get('txtCurrentPass').value.toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrorMsg1\").innerHTML = \"* Invalid character found in Current Password.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($get('TxtFirstPasswrod').value.toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrorMsg1\").innerHTML = \"* Invalid character found in New Password.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        else if ($get('TxtReFirstPasswrod').value.toLowerCase() == 'script') {\r\n" +
                    "            document.getElementById(\"lblErrorMsg1\").innerHTML = \"* Invalid character found in Re-entered Password.\";\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        //var tempCurrentPass = escapeTxt($get('txtCurrentPass').value);\r\n" +
                    "        //document.getElementById('txtCurrentPass').value = tempCurrentPass;\r\n\r\n" +
                    "        //    var tempFirstPasswrod = escapeTxt($get('TxtFirstPasswrod').value);\r\n" +
                    "        //document.getElementById('TxtFirstPasswrod').value = tempFirstPasswrod;\r\n\r\n" +
                    "        //    var tempReFirstPasswrod = escapeTxt($get('TxtReFirstPasswrod').value);\r\n" +
                    "        //document.getElementById('TxtReFirstPasswrod').value = tempReFirstPasswrod;\r\n\r\n" +
                    "        InputCheck($('#txtCurrentPass'));\r\n" +
                    "        InputCheck($('#TxtFirstPasswrod'));\r\n" +
                    "        InputCheck($('#TxtReFirstPasswrod'));\r\n\r\n" +
                    "        return true;\r\n" +
                    "    }\r\n\r\n" +
                    "    // Added by alex on 25-Mar-2015\r\n" +
                    "    function validateOTP() {\r\n\r\n" +
                    "        if (validateSpecialCharsString($('#txtOTPPass').val()) == false) {\r\n" +
                    "            document.getElementById('lblOTPMsg').innerHTML = '* Special characters is not allowed.';\r\n" +
                    "            $('#lblOTPMsg').css('color', 'red');\r\n\r\n" +
                    "            return false;\r\n" +
                    "        }\r\n\r\n" +
                    "        return true;\r\n" +
                    "    }\r\n\r\n" +
                    "</script>\r\n" +
                    "<script language=\"javascript\" type=\"text/javascript\">\r\n\r\n\r\n" +
                    "    function setClientImage(resizeWindow) {\r\n\r\n" +
                    "        var myWidth = (document.documentElement.clientWidth) / 100 * 70;\r\n" +
                    "        var myHeight = (document.documentElement.clientHeight) / 100 * 90;\r\n\r\n" +
                    "        $(\"#MyClientCont\").css('width', myWidth);\r\n" +
                    "        $(\"#MyClientCont\").css('height', myHeight);\r\n" +
                    "        $(\"#MyClientCont\").css('overflow', 'hidden');\r\n\r\n" +
                    "        if ($(\"#hdnDispPg\").val() != \"\") {\r\n\r\n" +
                    "            // if (isValidURL($(\"#hdnDispPg\").val())) {\r\n" +
                    "            $(\"#MyClientCont\").load($(\"#hdnDispPg\").val()); //\"UserData/Docs/mc/mcontrol.html\"\r\n" +
                    "            $(\"#MyClientCont\").html(\"'<object type='text/html' data='\" + $(\"#hdnDispPg\").val() + \"' height='\" + myHeight + \"'  width='\" + myWidth + \"' >'\");\r\n" +
                    "            //  }\r\n\r\n" +
                    "            $(\"#Image1\").css(\"display\", \"none\");\r\n\r\n" +
                    "            // set default theme color and box border for login panel\r\n" +
                    "            $('#lblLoginTitle').addClass('themeColor');\r\n" +
                    "            $('#lblLoginTitle').css('background', '');\r\n\r\n" +
                    "            //----------- Commented by alex for HRMS V502 on 13-Jun-2019 START------------\r\n" +
                    "            //            $('#lblLoginTitle').css('color', '#FFFFFF');\r\n" +
                    "            //            $('#lblLoginTitle').css('opacity', '1');\r\n" +
                    "            //----------- Commented by alex for HRMS V502 on 13-Jun-2019 END------------\r\n\r\n" +
                    "            // $('#lblLoginTitle').css('text-transform', 'uppercase'); Removed Sch Id : 6785\r\n" +
                    "            $('.sidebar').css('border', '1px solid #d8d8d8');\r\n" +
                    "        }\r\n" +
                    "        else {\r\n" +
                    "            if ($(\"#hdnDispImg\").val() != \"\") {\r\n" +
                    "                $(\"#Image1\").attr('src', $(\"#hdnDispImg\").val());\r\n\r\n" +
                    "                // set default theme color and box border for login panel\r\n" +
                    "                $('#lblLoginTitle').addClass('themeColor');\r\n" +
                    "                $('#lblLoginTitle').css('background', '');\r\n\r\n" +
                    "                //----------- Commented by alex for HRMS V502 on 13-Jun-2019 START------------\r\n" +
                    "                //                $('#lblLoginTitle').css('color', '#FFFFFF');\r\n" +
                    "                //                $('#lblLoginTitle').css('opacity', '1');\r\n" +
                    "                //----------- Commented by alex for HRMS V502 on 13-Jun-2019 END ------------\r\n\r\n" +
                    "                // $('#lblLoginTitle').css('text-transform', 'uppercase'); Removed Sch Id : 6785\r\n" +
                    "                $('.sidebar').css('border', '1px solid #d8d8d8');\r\n\r\n" +
                    "            }\r\n" +
                    "            else {\r\n\r\n" +
                    "                // On window resize image will not change\r\n" +
                    "                if (resizeWindow == false) {\r\n\r\n" +
                    "                    $(\"#Image1\").attr('src', 'images/spinepayrollline.png');\r\n" +
                    "                    $(\"#Image1\").css(\"display\", \"none\");\r\n\r\n" +
                    "                    var bgImg = $('#hdnLBgImg').val();\r\n" +
                    "                    var classCycle = bgImg.split(',');\r\n\r\n" +
                    "                    // Random images\r\n" +
                    "                    // var classCycle = ['loginBg1', 'loginBg2', 'loginBg3', 'loginBg4', 'loginBg5', 'loginBg6', 'loginBg7', 'loginBg8', 'loginBg9', 'loginBg10', 'loginBg11', 'loginBg12', 'loginBg13', 'loginBg14', 'loginBg16', 'loginBg17', 'loginBg18'];\r\n\r\n" +
                    "                    var randomNumber = Math.floor(Math.random() * classCycle.length);\r\n" +
                    "                    var classToAdd = classCycle[randomNumber];\r\n\r\n" +
                    "                    $('#leftSContent').removeClass();\r\n" +
                    "                    $('#leftSContent').addClass('leftcontent');\r\n" +
                    "                    $('#leftSContent').addClass(classToAdd);\r\n" +
                    "                    // $('#lblLoginTitle').css('text-transform', 'uppercase'); Removed Sch Id : 6785\r\n\r\n" +
                    "                    // Added by alex on 08-Jul-2019\r\n" +
                    "                    $('#Mystatusbar').css({\r\n" +
                    "                        'background': '#f4eef0',\r\n" +
                    "                        'color': '#37322f',\r\n" +
                    "                        'opacity': '0.80'\r\n" +
                    "                    });\r\n\r\n" +
                    "                    $('.loginfooterlink').css('color', '#522200');\r\n\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "    }\r\n\r\n" +
                    "    // \r\n" +
                    "    $(window).on('resize', function () {\r\n" +
                    "        setClientImage(true);\r\n" +
                    "    });\r\n\r\n" +
                    "    $(document).ready(function () {\r\n\r\n" +
                    "        setClientImage(false);\r\n\r\n" +
                    "        //Added by kim on 21-Nov-2017 to validate url\r\n\r\n" +
                    "        function isValidURL(URL) {\r\n" +
                    "            var varDispPg;\r\n" +
                    "            if (!varDispPg) {\r\n" +
                    "                varDispPg = document.createElement('input');\r\n" +
                    "                varDispPg.setAttribute('type', 'url');\r\n" +
                    "            }\r\n\r\n" +
                    "            varDispPg.value = URL;\r\n" +
                    "            return varDispPg.validity.valid;\r\n" +
                    "        }\r\n\r\n" +
                    "        checkCookieConsent();\r\n\r\n" +
                    "        $('#txtCaptchaCode').on(\"cut copy paste\",function(e) {\r\n" +
                    "          e.preventDefault();\r\n" +
                    "       });\r\n" +
                    "    });\r\n\r\n\r\n" +
                    "    //Added By robin 08-Jan-2019 (Tsk-Id 327)For Cookie Consent\r\n\r\n" +
                    "    function AcceptCookie() {\r\n" +
                    "        //---- Commented and Changed By robin 23-Jun-2021 (Tsk-Id 932)\r\n" +
                    "        //$.cookie(\"cook_IsCookieConsent\", 'Yes',\r\n" +
                    "        //    { expires: 365 });\r\n\r\n" +
                    "        //$(\"#custcookie\").fadeOut();\r\n\r\n" +
                    "        $.cookie(\"cook_IsCookieConsentNew\", 'Yes',\r\n" +
                    "            { expires: 365 });\r\n\r\n" +
                    "        $(\"#dvModal\").fadeOut();\r\n" +
                    "    }\r\n\r\n\r\n" +
                    "    function checkCookieConsent() {\r\n" +
                    "        var isAccept = $.cookie(\"cook_IsCookieConsent\");\r\n\r\n" +
                    "        //---- Commented and Changed By robin 23-Jun-2021 (Tsk-Id 932)\r\n" +
                    "        //if (isAccept == null) {\r\n" +
                    "        //$(\"#custcookie\").css(\"display\", \"block\");\r\n" +
                    "        //}\r\n\r\n" +
                    "        //remove old cookie\r\n" +
                    "        if (isAccept != null) {\r\n" +
                    "            document.cookie = \"cook_IsCookieConsent=; expires=Thu, 01 Jan 1970 00:00:00 UTC;\";\r\n" +
                    "        }\r\n\r\n" +
                    "        var isAcceptNew = $.cookie(\"cook_IsCookieConsentNew\");\r\n" +
                    "        if (isAcceptNew == null) {\r\n" +
                    "            $('#dvModal').show();\r\n" +
                    "        }\r\n\r\n" +
                    "    }\r\n" +
                    "    //END\r\n\r\n" +
                    "    // Added by alex on 13-Jun-2019 for New Login Page\r\n\r\n" +
                    "    //function setLabel(ctrl) {\r\n" +
                    "    //    var $this = $(ctrl);\r\n" +
                    "    //    if ($this.val())\r\n" +
                    "    //        $this.addClass('used');\r\n" +
                    "    //    else\r\n" +
                    "    //        $this.removeClass('used');\r\n" +
                    "    //}\r\n\r\n" +
                    "    //$(document).ready(function () {\r\n\r\n" +
                    "    //});\r\n\r\n" +
                    "    //---- Added By robin 07-Dec-2019 (Tsk-Id 1227)   \r\n" +
                    "    function pageLoad() {\r\n" +
                    "        CallToolTip();\r\n" +
                    "    }\r\n" +
                    "    function CallToolTip() {\r\n" +
                    "        $('[data-toggle=\"tooltip\"]').tooltip({\r\n" +
                    "            html: true\r\n" +
                    "        });\r\n" +
                    "    }\r\n\r\n" +
                    "    $(window, document, undefined).ready(function () {\r\n\r\n" +
                    "        //$('input').blur(function () {\r\n" +
                    "        //    var $this = $(this);\r\n" +
                    "        //    if ($this.val())\r\n" +
                    "        //        $this.addClass('used');\r\n" +
                    "        //    else\r\n" +
                    "        //        $this.removeClass('used');\r\n" +
                    "        //});\r\n\r\n" +
                    "        var $ripples = $('.ripples');\r\n\r\n" +
                    "        $ripples.on('click.Ripples', function (e) {\r\n\r\n" +
                    "            var $this = $(this);\r\n" +
                    "            var $offset = $this.parent().offset();\r\n" +
                    "            var $circle = $this.find('.ripplesCircle');\r\n\r\n" +
                    "            var x = e.pageX - $offset.left;\r\n" +
                    "            var y = e.pageY - $offset.top;\r\n\r\n" +
                    "            $circle.css({\r\n" +
                    "                top: y + 'px',\r\n" +
                    "                left: x + 'px'\r\n" +
                    "            });\r\n\r\n" +
                    "            $this.addClass('is-active');\r\n\r\n" +
                    "        });\r\n\r\n" +
                    "        $ripples.on('animationend webkitAnimationEnd mozAnimationEnd oanimationend MSAnimationEnd', function (e) {\r\n" +
                    "            $(this).removeClass('is-active');\r\n" +
                    "        });\r\n\r\n" +
                    "    });\r\n\r\n" +
                    "</script>\r\n\r\n" +
                    "    <script language=\"javascript\"  type=\"text/javascript\">\r\n" +
                    "     \r\n" +
                    "     function escapeTxt(os) {\r\n" +
                    "         var ns = '';\r\n" +
                    "         var t;\r\n" +
                    "         var chr = '';\r\n" +
                    "         var cc = '';\r\n" +
                    "         var tn = '';\r\n" +
                    "         for (i = 0; i < 256; i++) {\r\n" +
                    "             tn = i.toString(16);\r\n" +
                    "             if (tn.length < 2) tn = \"0\" + tn;\r\n" +
                    "             cc += tn;\r\n" +
                    "             chr += unescape('%' + tn);\r\n" +
                    "         }\r\n" +
                    "         cc = cc.toUpperCase();\r\n" +
                    "         os.replace(String.fromCharCode(13) + '', \"%13\");\r\n" +
                    "         //console.log(cc);\r\n" +
                    "         //console.log(chr);\r\n" +
                    "         for (q = 0; q < os.length; q++) {\r\n" +
                    "             t = os.substr(q, 1);\r\n" +
                    "             for (i = 0; i < chr.length; i++) {\r\n" +
                    "                 if (t == chr.substr(i, 1)) {\r\n" +
                    "                     t = t.replace(chr.substr(i, 1), \"%\" + cc.substr(i * 2, 2));\r\n" +
                    "                     i = chr.length;\r\n" +
                    "                 }\r\n" +
                    "             }\r\n" +
                    "             ns += t;\r\n" +
                    "         }\r\n" +
                    "         return ns;\r\n" +
                    "        }\r\n\r\n" +
                    "        var txtEnc = function (v, k) {\r\n" +
                    "        \r\n" +
                    "        return CryptoJS.AES.encrypt(CryptoJS.enc.Utf8.parse(v), k, {\r\n" +
                    "            keySize: 128 / 8,\r\n" +
                    "            iv: k,\r\n" +
                    "            mode: CryptoJS.mode.CBC,\r\n" +
                    "            padding: CryptoJS.pad.Pkcs7\r\n" +
                    "        });\r\n\r\n" +
                    "        }\r\n\r\n" +
                    "</script>\r\n\r\n" +
                    "     <script type=\"text/javascript\">\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            var btnCloseUA = document.getElementById('imgCloseUA');\r\n" +
                    "            var btnButtonUA = document.getElementById('myButtonUA');\r\n" +
                    "            var btnUserAgreement = document.getElementById('lnkUserAgreement');\r\n\r\n" +
                    "            btnUserAgreement.onclick = function () {\r\n" +
                    "                $('.modal-content').show();\r\n" +
                    "                \r\n" +
                    "            }\r\n\r\n" +
                    "            btnCloseUA.onclick = function () {\r\n" +
                    "                //$('#myModalUA').hide();\r\n" +
                    "                $('#lnkUserAgreement_ModalPopupExtender_backgroundElement').hide();\r\n" +
                    "                $('#PanelUA').hide();\r\n" +
                    "                \r\n" +
                    "            }\r\n" +
                    "            btnButtonUA.onclick = function () {\r\n" +
                    "                //$('#myModalUA').hide();\r\n" +
                    "                $('#lnkUserAgreement_ModalPopupExtender_backgroundElement').hide();\r\n" +
                    "                $('#PanelUA').hide();\r\n" +
                    "                \r\n" +
                    "            }\r\n\r\n" +
                    "            var btnClosePP = document.getElementById('imgClosePP');\r\n" +
                    "            var btnButtonPP = document.getElementById('myButtonPP');\r\n" +
                    "            var btnPrivacyPolicy = document.getElementById('lnkPrivacyPolicy');\r\n\r\n" +
                    "            btnPrivacyPolicy.onclick = function () {\r\n" +
                    "                $('.modal-content').show();\r\n" +
                    "                \r\n" +
                    "            }\r\n\r\n" +
                    "            btnClosePP.onclick = function () {\r\n" +
                    "                $('#lnkPrivacyPolicy_ModalPopupExtender_backgroundElement').hide();\r\n" +
                    "                $('#PanelPP').hide();\r\n" +
                    "                \r\n" +
                    "            }\r\n" +
                    "            btnButtonPP.onclick = function () {\r\n" +
                    "                $('#lnkPrivacyPolicy_ModalPopupExtender_backgroundElement').hide();\r\n" +
                    "                $('#PanelPP').hide();\r\n" +
                    "                \r\n" +
                    "            }\r\n\r\n" +
                    "            var btnCloseDIS = document.getElementById('imgCloseDIS');\r\n" +
                    "            var btnButtonDIS = document.getElementById('myButtonDIS');\r\n" +
                    "            var btnDisclaimer = document.getElementById('lnkDisclaimer');\r\n\r\n" +
                    "            btnDisclaimer.onclick = function () {\r\n" +
                    "                $('.modal-content').show();\r\n" +
                    "                \r\n" +
                    "            }\r\n\r\n" +
                    "            btnCloseDIS.onclick = function () {\r\n" +
                    "                $('#lnkDisclaimer_ModalPopupExtender_backgroundElement').hide();\r\n" +
                    "                $('#PanelDIS').hide();\r\n" +
                    "                \r\n" +
                    "            }\r\n" +
                    "            btnButtonDIS.onclick = function () {\r\n" +
                    "                $('#lnkDisclaimer_ModalPopupExtender_backgroundElement').hide();\r\n" +
                    "                $('#PanelDIS').hide();\r\n" +
                    "                \r\n" +
                    "            }\r\n\r\n" +
                    "        });\r\n\r\n" +
                    "    </script>\r\n\r\n" +
                    "</html>\r\n");
            // Packs five slots for the page inspector: the literal just built, a null, two
            // integers passed through as they stand, and true. Only __PageInspector_SetTraceData
            // reads this array, so the slot order has to stay as written.
            object[] __tracePointVarPairs = new object[5];
            __tracePointVarPairs[0] = @__ctrl;
            __tracePointVarPairs[1] = null;
            __tracePointVarPairs[2] = 75587;
            __tracePointVarPairs[3] = 17131;
            __tracePointVarPairs[4] = true;
            // The trace entry is recorded before the control is handed back, so it exists even
            // though the control is not yet attached to the page.
            this.@__PageInspector_SetTraceData(__tracePointVarPairs);
            // The caller appends this control as the page's last child.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page with its children. Page-wide settings are applied first, then five
        /// builders run in the order their output must render: a leading literal, the head, a
        /// literal, the form and the closing literal. Each AddParsedSubObject call appends, so
        /// swapping two calls reorders the markup; the head has to stay before the form, and the
        /// closing literal has to come last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(login_aspx @__ctrl) {
            // View state is encrypted on every response, whether or not any control asks for it,
            // so the hidden view-state field never carries it as plain serialized data.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser is returned to the scroll position it had; this also
            // applies to the postback ValidateForm triggers through __doPostBack.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the page's culture setup before any child control is built, so text and formats
            // produced during the build follow the culture it selects.
            @__ctrl.InitializeCulture();
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            // Children are added through IParserAccessor, the same path the markup parser uses, so
            // each one lands in the page's Controls collection in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Markup that renders before the head element.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Head control, added before the form so it renders first.
            @__ctrl2 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Markup between the head and the form.
            @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Server form, added after the head so it renders inside the body that the closing
            // literal ends.
            @__ctrl4 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Added last because its text closes the body and html elements.
            @__ctrl5 = this.@__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Runs during the base Page's request processing, before Init. The base call comes first
        /// and the tree is built right after, so every child exists before lifecycle events reach
        /// them; file dependencies are registered next and request validation is switched off last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup has to finish before children are attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the files held in @__fileDependencies with the page; GetObjectValue passes
            // a reference-type value through unchanged.
            this.AddWrappedFileDependencies(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(@__fileDependencies));
            // Posted values for this page, including the encrypted password strings, are not run
            // through ASP.NET request validation.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value identifying this page type, which ASP.NET uses when checking
        /// posted view state; changing it makes view state from pages rendered before the change
        /// fail that check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1307709954;
        }
        
        /// <summary>
        /// Handles a request for the page by passing it straight to the base Page, which runs the
        /// full lifecycle, including the control-tree build above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // No work is added before or after the base call.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Creates login_aspx pages through a plain constructor call, without reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_login_aspx_cdcab7d2 {
        
        /// <summary>
        /// Private, so the class is never instantiated; only its static method is used.
        /// </summary>
        private FastObjectFactory_app_web_login_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Returns a new page typed as object; each call builds a fresh instance, so instance
        /// fields are never shared between callers.
        /// </summary>
        public static object Create_ASP_login_aspx() {
            return new global::ASP.login_aspx();
        }
    }
}
