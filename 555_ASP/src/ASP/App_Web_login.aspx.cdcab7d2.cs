     /*
      * Builds the login page's head section and the text that opens its body as server controls.
      * __BuildControlHead1 creates the head, stores it in Head1, and calls other builders to
      * attach nine children in a fixed order. The last two children are one large literal that
      * carries the page's style rules and client scripts, and a short whitespace literal. Each
      * builder follows one pattern: create a control, report it with fixed positional values to
      * __PageInspector_SetTraceData, and return it so the caller can attach it. Every call makes
      * new instances, so no control is shared between builds. The scripts in the large literal
      * show and hide a Caps Lock warning, open a search popup that first writes a reference into a
      * named hidden field, and copy the selected option's text of the dpLoginFor list into that
      * list's title.
      */
     using ASP;
     using System.Diagnostics;
     using System.Linq;
     using System.Timers;
     using System.Web;
     using System.Web.Configuration;
     using System.Web.Routing;
     using System.Web.Security;
     using System.Web.SessionState;
     using System.Web.UI;
     using System.Web.UI.HtmlControls;
     using System.Web.UI.WebControls;
     using System.Web.UI.WebControls.WebParts;

namespace ASP {
    public partial class login_aspx : global::_Default {
        
        #line hidden
        /// <summary>
        /// Returns one literal whose text is written to the response as is, with no encoding; it
        /// holds three style blocks and two script blocks. __BuildControlHead1 adds it after the
        /// HtmlLink child, so where its rules tie in specificity with rules from a linked sheet,
        /// these win because they come later. Inside, a form label sits over its input and moves
        /// up, shrinking to 75 percent, while the input has focus or carries the class used; only
        /// that class keeps it raised once focus leaves. The debugger attribute makes a Just My
        /// Code debugger step over the method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            // Declared without a value and assigned once below; C# will not compile a read before
            // that assignment, so the method can only return a constructed literal.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 1 "..\..\login.aspx"
 // Sidebar height follows viewport height through three media queries. At 700px the second range
 // applies and gives 500px, and at 1000px the third gives 585px. At exactly 600px the first two
 // both match with the same 500px, and outside 300 to 1500px the base 500px stays. In the script,
 // capLock decides Caps Lock state from the first letter key. Code 65 without Shift shows element
 // cl and sets onOff to on, while code 97 without Shift hides it and sets off. Once onOff is set,
 // only hideMsg, bound to document.onkeydown, flips it, and only on key 20.
 @__ctrl = new System.Web.UI.LiteralControl("\r\n    \r\n    <style type=\"text/css\">\r\n        * {\r\n            margin: 0;\r\n            pad" +
"ding: 0;\r\n            font-family: \'Raleway\', sans-serif;\r\n        }\r\n\r\n        body {\r\n   " +
"         height: 100%;\r\n            width: 100%;\r\n            overflow-x: hidden;\r\n          " +
"  overflow-y: hidden;\r\n        }\r\n\r\n        .overlay {\r\n            z-index: 1;\r\n           " +
" opacity: 0.5;\r\n            background-color: #000;\r\n            height: 100%;\r\n            w" +
"idth: 100%;\r\n            position: fixed;\r\n            top: 60px;\r\n            left: 0;\r\n     " +
"   }\r\n\r\n        .leftcontent {\r\n            z-index: 2;\r\n            height: calc(100% - 150p" +
"x);\r\n            top: 60px;\r\n            left: 0;\r\n            background-size: cover; /* <----" +
"-- */\r\n            background-repeat: no-repeat;\r\n            background-position: center center;\r" +
"\n            -webkit-animation: fade-in 1s ease; /* Safari, Chrome and Opera > 12.1 */\r\n            -" +
"moz-animation: fade-in ease-in-out 1s both; /* Firefox < 16 */\r\n            -ms-animation: fade-in " +
"ease-in-out 1s both; /* Internet Explorer */\r\n            -o-animation: fade-in ease-in-out 1s both; " +
"/* Opera < 12.1 */\r\n            animation: fade-in 1s ease;\r\n            visibility: visible;\r\n    " +
"        -webkit-backface-visibility: hidden;\r\n        }\r\n\r\n        @keyframes fade-in {\r\n         " +
"   from {\r\n                opacity: 0;\r\n            }\r\n\r\n            to {\r\n                opaci" +
"ty: 1;\r\n            }\r\n        }\r\n\r\n        /* Firefox < 16 */\r\n        @-moz-keyframes fade-in {" +
"\r\n            from {\r\n                opacity: 0;\r\n            }\r\n\r\n            to {\r\n       " +
"         opacity: 1;\r\n            }\r\n        }\r\n\r\n        /* Safari, Chrome and Opera > 12.1 */" +
"\r\n        @-webkit-keyframes fade-in {\r\n            from {\r\n                opacity: 0;\r\n       " +
"     }\r\n\r\n            to {\r\n                opacity: 1;\r\n            }\r\n        }\r\n\r\n        /" +
"* Internet Explorer */\r\n        @-ms-keyframes fade-in {\r\n            from {\r\n                opa" +
"city: 0;\r\n            }\r\n\r\n            to {\r\n                opacity: 1;\r\n            }\r\n        }" +
"\r\n\r\n        /* Opera < 12.1 */\r\n        @-o-keyframes fade-in {\r\n            from {\r\n             " +
"   opacity: 0;\r\n            }\r\n\r\n            to {\r\n                opacity: 1;\r\n            }\r" +
"\n        }\r\n\r\n        .loginbg1 {\r\n            background-image: url(\'images/bgHome/Bg1.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg2 {\r\n            background-image: url(\'images/bgHome/Bg2.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg3 {\r\n            background-image: url(\'images/bgHome/Bg3.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg4 {\r\n            background-image: url(\'images/bgHome/Bg4.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg5 {\r\n            background-image: url(\'images/bgHome/Bg5.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg6 {\r\n            background-image: url(\'images/bgHome/Bg6.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg7 {\r\n            background-image: url(\'images/bgHome/Bg7.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg8 {\r\n            background-image: url(\'images/bgHome/Bg8.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg9 {\r\n            background-image: url(\'images/bgHome/Bg9.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg10 {\r\n            background-image: url(\'images/bgHome/Bg10.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg11 {\r\n            background-image: url(\'images/bgHome/Bg11.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg12 {\r\n            background-image: url(\'images/bgHome/Bg12.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg13 {\r\n            background-image: url(\'images/bgHome/Bg13.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg14 {\r\n            background-image: url(\'images/bgHome/Bg14.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg15 {\r\n            background-image: url(\'images/bgHome/Bg15.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg16 {\r\n            background-image: url(\'images/bgHome/Bg16.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg17 {\r\n            background-image: url(\'images/bgHome/Bg17.jpg\');" +
"\r\n        }\r\n\r\n        .loginbg18 {\r\n            background-image: url(\'images/bgHome/Bg18.jpg\');" +
"\r\n        }\r\n\r\n\r\n\r\n        .ltitle {\r\n            color: #fff;\r\n            font-size: 36px;" +
"\r\n            font-weight: 200;\r\n        }\r\n\r\n        .lcontent {\r\n            color: #fff;\r\n  " +
"          font-size: 18px;\r\n            font-weight: 200;\r\n        }\r\n\r\n        .sidebar {" +
"\r\n            background-color: #fff;\r\n            width: 350px;\r\n            position: fixed;\r" +
"\n            top: 12%;\r\n            right: 0;\r\n            z-index: 100;\r\n            padding-top" +
": 5px;\r\n            /*margin-right: 14px;*/ /*changed by jordan k. on 11-Nov-2020*/\r\n            marg" +
"in-right: 29px;\r\n            opacity: 0.80;\r\n            height: 500px;\r\n            overflow-y" +
": auto;\r\n            border-radius: 20px;\r\n            /*box-shadow: 15px 17px 11px 0px #888888bd" +
";*/\r\n            box-shadow: 5px 7px 5px 2px #88888866;\r\n        }\r\n\r\n            .sidebar::-webki" +
"t-scrollbar-track {\r\n                -webkit-box-shadow: inset 0 0 6px rgba(0,0,0,0.3);\r\n           " +
"     background-color: #F5F5F5;\r\n            }\r\n\r\n            .sidebar::-webkit-scrollbar {\r\n      " +
"          width: 2px;\r\n                height: 2px;\r\n                background-color: #F5F5F5;\r\n     " +
"       }\r\n\r\n            .sidebar::-webkit-scrollbar-thumb {\r\n                background-color: #ffb1" +
"a6;\r\n            }\r\n\r\n        .rtitle {\r\n            color: #333;\r\n            font-size: 26px;" +
"\r\n            font-weight: 200;\r\n            padding-left: 0px;\r\n            display: inline-bloc" +
"k;\r\n            padding-top: 8px;\r\n        }\r\n\r\n        .textinput {\r\n            margin-left: 0p" +
"x;\r\n            height: 40px;\r\n            border-width: 0;\r\n            border-style: solid;\r\n  " +
"          border-color: #666;\r\n            border-left-width: 5px;\r\n            background-color: #" +
"eee;\r\n            width: 290px;\r\n            padding-left: 10px;\r\n            outline: 0;\r\n       " +
" }\r\n\r\n            .textinput:focus {\r\n                background-color: #f4f4f4;\r\n            }" +
"\r\n\r\n        .submit {\r\n            background-color: #1e90ff;\r\n            height: 50px;\r\n     " +
"       width: 50px;\r\n            border-style: solid;\r\n            border-width: 0;\r\n            bo" +
"rder-radius: 100px;\r\n            position: fixed;\r\n            bottom: 30px;\r\n            right: 30" +
"px;\r\n            color: #fff;\r\n            outline: 0;\r\n            cursor: pointer;\r\n        }\r" +
"\n\r\n        .statusbar {\r\n            background: #dcdcdc;\r\n            border-top: solid 1px #888;" +
"\r\n            bottom: 0;\r\n            left: 0;\r\n            margin: 0;\r\n            padding: 0;\r\n  " +
"          position: fixed;\r\n            width: 100%;\r\n            opacity: 0.80;\r\n        }\r\n\r" +
"\n            .statusbar div {\r\n                margin: 0;\r\n                padding: 2px;\r\n           " +
"     text-align: center;\r\n                font-size: 11px;\r\n            }\r\n\r\n        /*#txtCompCo" +
"de {\r\n            display: none;\r\n        }*/\r\n\r\n        .DispImg {\r\n            width: 100%;\r\n" +
"            /* height: 600px;*/\r\n            height: 100%;\r\n        }\r\n\r\n        /*--------------" +
"---------------------------------------------*/\r\n\r\n        .backdropDiv {\r\n            backgroun" +
"d-color: black;\r\n            height: 100%;\r\n            width: 100%;\r\n            top: 0%;\r\n       " +
"     left: 0%;\r\n            position: absolute;\r\n            -moz-opacity: 0.7;\r\n            opaci" +
"ty: .70;\r\n            filter: alpha(opacity=70);\r\n            z-index: 1045;\r\n        }\r\n\r\n        ." +
"otpContainer {\r\n            position: absolute;\r\n            top: 50%;\r\n            left: 50%;\r\n   " +
"         width: 500px;\r\n            margin-top: -200px;\r\n            margin-left: -250px;\r\n         " +
"   background-color: White;\r\n            z-index: 1050;\r\n            opacity: 1;\r\n            " +
"border: 2px solid #C7C7C7;\r\n            background-color: rgb(250, 250, 250);\r\n            borde" +
"r-radius: 5px;\r\n        }\r\n\r\n        .otpPassSumbitBtn {\r\n            padding: 5px !important;\r" +
"\n        }\r\n\r\n        .FLContainer {\r\n            position: absolute;\r\n            top: 7%;\r\n     " +
"       left: 34%;\r\n            width: 500px;\r\n            height: auto;\r\n            margin-top: 0p" +
"x;\r\n            margin-left: 0px;\r\n            background-color: White;\r\n            z-index: 1050" +
";\r\n            opacity: 1;\r\n            border: 2px solid #C7C7C7;\r\n            background-color: rgb" +
"(250, 250, 250);\r\n            border-radius: 5px;\r\n            position: absolute;\r\n            top" +
": 20px;\r\n            left: 0;\r\n            right: 0;\r\n            margin: auto;\r\n        }\r\n\r\n\r\n   " +
"     .FLHeader {\r\n            font-size: 20px;\r\n            background: #6E8585;\r\n            borde" +
"r-bottom: 1px solid #ddd;\r\n            color: #FFFFFF;\r\n            text-align: center;\r\n            pad" +
"ding: 10px;\r\n        }\r\n\r\n        .FLFooter {\r\n            font-size: 11px;\r\n            background: " +
"#7CAAAA;\r\n            border-top: 1px solid #ddd;\r\n            color: #F7F7F7;\r\n            padding: 5" +
"px;\r\n        }\r\n\r\n        .FLContent {\r\n            padding-left: 2px;\r\n            height: 76%;\r\n  " +
"      }\r\n\r\n        .otpHeader {\r\n            font-size: 20px;\r\n            background: #74B6B6;\r\n    " +
"        border-bottom: 1px solid #ddd;\r\n            color: #FFFFFF;\r\n            text-align: center;\r" +
"\n            padding: 10px;\r\n        }\r\n\r\n        .otpFooter {\r\n            font-size: 12px;\r\n      " +
"      background: #82CCCC;\r\n            border-top: 1px solid #ddd;\r\n            color: #F7F7F7;\r\n  " +
"          height: 10%;\r\n            padding-top: 6px;\r\n            padding-left: 15px;\r\n        }" +
"\r\n\r\n        .otpContent {\r\n            height: 76%;\r\n        }\r\n\r\n            .otpContent td {\r" +
"\n                font-size: 13px !important;\r\n            }\r\n\r\n        .otpSubTitle {\r\n            f" +
"ont-size: 12px;\r\n            padding: 15px;\r\n            word-spacing: 3px;\r\n            line-heig" +
"ht: 18px;\r\n            padding-top: 35px;\r\n        }\r\n\r\n        .otpInnerContent {\r\n            padd" +
"ing: 9px;\r\n            padding-top: 20px;\r\n        }\r\n\r\n        .otpInnerMsg {\r\n            padding: " +
"15px;\r\n        }\r\n\r\n        .PwdPolicyTooltip {\r\n            position: relative;\r\n            display: " +
"inline-block;\r\n            padding-top: 10px;\r\n            font-size: 13px;\r\n            color: #6b6b" +
"6b;\r\n        }\r\n\r\n            .PwdPolicyTooltip .PwdPolicyTooltiptext {\r\n                visibil" +
"ity: hidden;\r\n                width: 550px;\r\n                background-color: #FDF8DE;\r\n              " +
"  color: #000000;\r\n                border-radius: 6px;\r\n                border: 1px solid #B7B7B7;\r\n " +
"               padding: 8px;\r\n                position: absolute;\r\n                z-index: 1;\r\n     " +
"           top: 150%;\r\n                left: 53%;\r\n                margin-left: -60px;\r\n                " +
"font-weight: normal;\r\n            }\r\n\r\n            .PwdPolicyTooltip:hover .PwdPolicyTooltiptext {" +
"\r\n                visibility: visible;\r\n            }\r\n        /*--------------------------------" +
"---------------------------------------*/\r\n\r\n        legend {\r\n            display: block;\r\n    " +
"        background-color: #a2a2a2 !important;\r\n            width: 100%;\r\n            padding: 0;" +
"\r\n            margin-bottom: 5px !important;\r\n            font-size: 14px !important;\r\n            " +
"line-height: inherit;\r\n            color: #fbfbfb !important;\r\n            border: 0;\r\n            " +
"border: 1px solid #ddd;\r\n            padding: 4px 4px !important;\r\n            font-weight: 400;\r" +
"\n        }\r\n\r\n        .forgotPass {\r\n            font-weight: normal;\r\n            font-size: 12p" +
"x;\r\n            /*color: #5d7b9d;*/ /*changed by jordan k. on 11-Nov-2020*/\r\n            color: #333" +
"333;\r\n            display: block;\r\n            /*padding-top: 5px;*/\r\n            padding-top: 10p" +
"x;\r\n        }\r\n\r\n        #lblErrMsg {\r\n            color: red;\r\n        }\r\n\r\n        .tableFullWid" +
"th {\r\n            width: 100%;\r\n        }\r\n\r\n        .table90 {\r\n            width: 90%;\r\n        }" +
"\r\n\r\n        #lblErrorMsg1 {\r\n            display: block;\r\n            padding-bottom: 20px;\r\n     " +
"   }\r\n\r\n        .PwdPolicyTooltip {\r\n            padding-bottom: 10px;\r\n            padding-top: 0p" +
"x !important;\r\n        }\r\n\r\n        /*External Login style start*/\r\n        .external-signin {\r\n  " +
"          width: 32px;\r\n            height: 32px;\r\n            /*margin-right: 10px;*/\r\n        }\r\n\r\n " +
"       .external-signinazure {\r\n            width: 35px;\r\n            height: 32px;\r\n             " +
"/*margin-right: 10px;*/\r\n        }\r\n\r\n        /*External Login style end*/\r\n\r\n        [for=\'chkMarkO" +
"nlyAtten\'] {\r\n            padding-left: 5px;\r\n            vertical-align: top;\r\n        }\r\n\r\n        .spn" +
"Or {\r\n            text-align: center;\r\n            display: block;\r\n            font-weight: bold;" +
"\r\n        }\r\n\r\n        #divExternalLoginIcons {\r\n            text-align: center;\r\n        }\r\n\r\n    " +
"    .fancy {\r\n            line-height: 0.5;\r\n            text-align: center;\r\n            padding-top" +
": 6px;\r\n            margin-bottom: 6px;\r\n        }\r\n\r\n            .fancy span {\r\n                display: i" +
"nline-block;\r\n                position: relative;\r\n            }\r\n\r\n                .fancy span:befo" +
"re,\r\n                .fancy span:after {\r\n                    content: \"\";\r\n                    posi" +
"tion: absolute;\r\n                    height: 5px;\r\n                    border-bottom: 1px solid #b1b1b" +
"1;\r\n                    border-top: 1px solid #b1b1b1;\r\n                    top: 0;\r\n                    " +
"width: 132px;\r\n                }\r\n\r\n                .fancy span:before {\r\n                    right: 1" +
"00%;\r\n                    margin-right: 8px;\r\n                }\r\n\r\n                .fancy span:after " +
"{\r\n                    left: 100%;\r\n                    margin-left: 8px;\r\n                }\r\n\r\n        ." +
"spinnerconatiner {\r\n            margin: auto;\r\n            left: 0;\r\n            right: 0;\r\n         " +
"   top: 0;\r\n            bottom: 0;\r\n            position: fixed;\r\n            z-index: 300;\r\n       " +
"     width: 80px;\r\n            height: 80px;\r\n        }\r\n\r\n        .spinner {\r\n            border: 9px s" +
"olid #f3f3f3;\r\n            border-radius: 50%;\r\n            border-top: 9px solid #099aa5;\r\n            wid" +
"th: 80px;\r\n            height: 80px;\r\n            -webkit-animation: spin 2s linear infinite;\r\n      " +
"      animation: spin 2s linear infinite;\r\n        }\r\n\r\n        .PleaseWaitText {\r\n            width:" +
" 125px;\r\n            color: white;\r\n            margin-top: 10px;\r\n            font-size: 15px;\r\n        }" +
"\r\n\r\n\r\n        @-webkit-keyframes spin {\r\n            0% {\r\n                -webkit-transform: rotate(0de" +
"g);\r\n            }\r\n\r\n            100% {\r\n                -webkit-transform: rotate(360deg);\r\n      " +
"      }\r\n        }\r\n\r\n        @keyframes spin {\r\n            0% {\r\n                transform: rotate(0d" +
"eg);\r\n            }\r\n\r\n            100% {\r\n                transform: rotate(360deg);\r\n            }\r\n        }" +
"\r\n\r\n        .backdropSpinner {\r\n            position: absolute;\r\n            left: 0;\r\n            " +
"right: 0;\r\n            top: 0;\r\n            bottom: 0;\r\n            background: black;\r\n            " +
"opacity: 0.5;\r\n            z-index: 200;\r\n        }\r\n    </style>\r\n    <!-- Cookie Consent Style -->" +
"\r\n    <style type=\"text/css\">\r\n        .custcookieBody {\r\n            background: rgba(0, 0, 0, 0" +
".9);\r\n            height: 38px;\r\n            position: absolute; /* top: 40%;  left: 10%; */\r\n     " +
"       width: 100%;\r\n            bottom: 0;\r\n            color: White;\r\n        }\r\n\r\n        #custco" +
"okie #close {\r\n            font-size: 15px;\r\n            margin: 15px -1%;\r\n        }\r\n    </styl" +
"e>\r\n    <!-- End -->\r\n    <!-- login page v502 Start -->\r\n    <style type=\"text/css\">\r\n        .b" +
"tnGetList {\r\n            margin-left: 75px;\r\n            position: absolute;\r\n            top: -24p" +
"x;\r\n        }\r\n\r\n        .LoginContainer {\r\n            margin-left: 25px;\r\n        }\r\n\r\n        ." +
"group-m15 {\r\n            margin-bottom: 15px !important;\r\n        }\r\n\r\n        .group {\r\n         " +
"   position: relative;\r\n            margin-bottom: 35px;\r\n        }\r\n\r\n        /*Commented by jord" +
"an k. on 11-Nov-2020*/\r\n        /*.input {\r\n            font-size: 15px;\r\n            padding: 5px 5" +
"px 5px 5px;\r\n            -webkit-appearance: none;\r\n            display: block;\r\n            color: #6" +
"36363;\r\n            width: 100%;\r\n            border: none;\r\n            border-radius: 0;\r\n         " +
"   border-bottom: 1px solid #757575;\r\n            background-color: #f3f4f8;\r\n        }*/\r\n\r\n      " +
"  .input {\r\n            font-size: 15px;\r\n            padding: 5px 5px 5px 5px;\r\n            -webk" +
"it-appearance: none;\r\n            display: block;\r\n            color: #636363;\r\n            width: 10" +
"0%;\r\n            border: none;\r\n            border-radius: 0;\r\n            border: 1px solid #cacaca" +
";\r\n        }\r\n\r\n            .input:focus {\r\n                outline: none;\r\n            }\r\n\r\n\r" +
"\n        /* Label */\r\n\r\n        .label {\r\n            color: #999;\r\n            font-size: 20px;\r" +
"\n            padding: 0px;\r\n            font-weight: normal;\r\n            position: absolute;\r\n        " +
"    pointer-events: none;\r\n            left: 5px;\r\n            top: 10px;\r\n            transition: a" +
"ll 0.2s ease;\r\n            /* top: -20px;\r\n            color: coral;*/\r\n        }\r\n\r\n\r\n        /*" +
" active */\r\n\r\n        .input:focus ~ .label, .input.used ~ .label {\r\n            top: -22px;\r\n   " +
"         transform: scale(.75);\r\n            left: -10px;\r\n        }\r\n\r\n\r\n        /* Underline */\r\n\r" +
"\n        .bar {\r\n            position: relative;\r\n            display: block;\r\n            width: 1" +
"00%;\r\n        }\r\n\r\n            .bar:before, .bar:after {\r\n                content: \'\';\r\n              " +
"  height: 2px;\r\n                width: 0;\r\n                bottom: 1px;\r\n                position: abs" +
"olute;\r\n                transition: all 0.2s ease;\r\n            }\r\n\r\n            .bar:before {\r\n      " +
"          left: 50%;\r\n            }\r\n\r\n            .bar:after {\r\n                right: 50%;\r\n        " +
"    }\r\n\r\n\r\n        /* active */\r\n\r\n        .input:focus ~ .bar:before, .input:focus ~ .bar:after " +
"{\r\n            width: 50%;\r\n        }\r\n\r\n\r\n        /* Highlight */\r\n\r\n        .highlight {\r\n      " +
"      position: absolute;\r\n            height: 60%;\r\n            width: 100px;\r\n            top: 25" +
"%;\r\n            left: 0;\r\n            pointer-events: none;\r\n            opacity: 0.5;\r\n        }\r" +
"\n\r\n        /* active */\r\n        .input:focus ~ .highlight {\r\n            animation: inputHighlight" +
"er 0.3s ease;\r\n        }\r\n\r\n        /* Animations */\r\n\r\n        @keyframes inputHighlighter {\r\n     " +
"       from {\r\n                background: #4a89dc;\r\n            }\r\n\r\n            to {\r\n             " +
"   width: 0;\r\n                background: transparent;\r\n            }\r\n        }\r\n\r\n        /* Bu" +
"tton */\r\n\r\n        .button {\r\n            position: relative;\r\n            display: inline-block;" +
"\r\n            padding: 10px 24px;\r\n            width: 100%;\r\n            vertical-align: middle;" +
"\r\n            color: #fff;\r\n            font-size: 16px;\r\n            line-height: 20px;\r\n        " +
"    -webkit-font-smoothing: antialiased;\r\n            text-align: center;\r\n            letter-spac" +
"ing: 1px;\r\n            background: transparent;\r\n            border: 0;\r\n            cursor: point" +
"er;\r\n            transition: all 0.15s ease;\r\n            height: auto;\r\n            border-radius: " +
"20px;\r\n        }\r\n\r\n            .button:focus {\r\n                outline: 0;\r\n            }\r\n\r\n\r\n " +
"       /* Button modifiers */\r\n\r\n        .buttonBlue {\r\n            background: #fdb093;\r\n        " +
"    text-shadow: 1px 1px 0 rgba(39, 110, 204, .5);\r\n        }\r\n\r\n            .buttonBlue:hover {\r" +
"\n                background: #fdb093;\r\n            }\r\n\r\n        .tooltip-inner {\r\n            max-w" +
"idth: 240px\r\n        }\r\n\r\n        .tooltip {\r\n            z-index: 999999999999;\r\n            left" +
": 10px !important\r\n        }\r\n\r\n        /*Modal Style*/\r\n        .Rsmodal {\r\n            display: no" +
"ne;\r\n            position: fixed;\r\n            top: 0px;\r\n            left: 0;\r\n            width: 10" +
"0%;\r\n            height: 100% !important;\r\n            background: #696767e3;\r\n            opacity: " +
"1.0;\r\n            filter: alpha(opacity=80);\r\n            z-index: 1000;\r\n            overflow: hidde" +
"n;\r\n        }\r\n\r\n            .Rsmodal .modal-dialog {\r\n                margin: 120px auto;\r\n       " +
"     }\r\n\r\n        .modal-content {\r\n            position: absolute;\r\n            /*top: 20%;\r\n   " +
"         left: 23%;\r\n            width: 80%;*/\r\n            background: #fefefe;\r\n            z-index" +
": 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n      " +
"      border-radius: 4px;\r\n            overflow: visible !important;\r\n        }\r\n\r\n        .close {\r" +
"\n            color: #aaa;\r\n            float: right;\r\n            font-size: 28px;\r\n            fo" +
"nt-weight: bold;\r\n            opacity: 1;\r\n        }\r\n\r\n            .close:hover, .close:focus {\r\n    " +
"            color: Black;\r\n                text-decoration: none;\r\n                cursor: pointer;\r" +
"\n            }\r\n\r\n        .modalHeader {\r\n            padding: 12px 15px;\r\n        }\r\n\r\n        /*." +
"Rsmodal1 {\r\n            display: none;\r\n            position: fixed;\r\n            top: 0px;\r\n     " +
"       left: 0;\r\n            width: 100%;\r\n            height: 100% !important;\r\n            backgro" +
"und: #696767e3;\r\n            opacity: 1.0;\r\n            filter: alpha(opacity=80);\r\n            z-ind" +
"ex: 1000;\r\n            overflow: hidden;\r\n        }*/\r\n\r\n        .cookieContent {\r\n            fon" +
"t-size: 15px;\r\n            text-align: justify;\r\n        }\r\n\r\n        .cookButton{\r\n            bord" +
"er-radius:0;\r\n        }\r\n\r\n         #imageCaptcha {\r\n          pointer-events: none;\r\n        }\r" +
"\n\r\n         @media screen and (min-height: 300px) and (max-height: 600px) {\r\n            .sidebar {\r" +
"\n                height:500px !important;\r\n            }\r\n        }\r\n\r\n         @media screen and (" +
"min-height: 600px) and (max-height: 800px) {\r\n            .sidebar {\r\n                height:500px !i" +
"mportant;\r\n            }\r\n        }\r\n\r\n         @media screen and (min-height: 801px) and (max-hei" +
"ght: 1500px) {\r\n            .sidebar {\r\n                height:585px !important;\r\n            }\r\n     " +
"   }\r\n\r\n         .modalBackground {\r\n            background-color: Gray;\r\n            filter: alph" +
"a(opacity = 70);\r\n            opacity: 0.7;\r\n        }\r\n\r\n         .modalPopup {\r\n                backgro" +
"und-color: #ffffff !important;\r\n                border-left: 0px !important;\r\n                border-" +
"right: 0px !important;\r\n                border-bottom: 0px !important;\r\n                padding: 0px !im" +
"portant;\r\n                box-shadow: -1px 1px 12px -2px rgba(0,0,0,0.75);\r\n                height: 0px !" +
"important;\r\n                width: 0px !important;\r\n            }\r\n\r\n          .modal {\r\n           le" +
"ft: 30% !important;\r\n            top: 5% !important;\r\n        }\r\n\r\n          .BtnPolicy{\r\n           " +
"   border-radius: 3px !important;\r\n            color: #fff;\r\n            font-size: 15px;\r\n       " +
"     padding: 3px 18px !important;\r\n            border: none;\r\n            -webkit-border-radius: 3" +
"px;\r\n            -moz-border-radius: 3px;\r\n            border-radius: 3px;\r\n            margin-right:" +
" 4px;\r\n            background: #54966E;\r\n            border-radius: 50px;\r\n            outline: no" +
"ne;\r\n            height: 36px;\r\n            background-color: #FFF;\r\n            margin: 5px 0;\r\n  " +
"          padding: 0 6px;\r\n            font-family: \'SEGOEUIL\' !important;\r\n            \r\n          }" +
"\r\n\r\n          ul{\r\n              padding: revert;\r\n          }\r\n    </style>\r\n    <!-- login page" +
" v502 Start -->\r\n\r\n    <script type=\"text/javascript\">\r\n\r\n\r\n</script>\r\n\r\n    <script language=\"java" +
"script\" type=\"text/javascript\">\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery, hdnFilte" +
"r) {\r\n\r\n            document.getElementById(hdnfield).value = ref;\r\n            var datepopup = w" +
"indow.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"FilterCond=\" + document.getElementById(\"HdnF" +
"ilterCond\").value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n  " +
"      //Caps Lock Warning \r\n        var onOff = \"\";\r\n        function capLock(e) {\r\n            " +
"var kc = e.keyCode ? e.keyCode : e.which;\r\n            var sk = e.shiftKey ? e.shiftKey : ((kc == 16)" +
" ? true : false);\r\n            var cl = document.getElementById(\'cl\');\r\n\r\n            if (onOff ==" +
" \"\") {\r\n\r\n                //Checks if caps lock is on. \r\n                if (((kc >= 65 && kc <= 90)" +
" && !sk) || ((kc >= 97 && kc <= 122) && sk)) {\r\n                    cl.style.visibility = \'visible" +
"\';\r\n                    onOff = \"on\";\r\n                }\r\n                //Checks if caps lock is of" +
"f.     \r\n                else if (((kc >= 65 && kc <= 90) && sk) || ((kc >= 97 && kc <= 122) && !sk))" +
" {\r\n                    cl.style.visibility = \'hidden\';\r\n                    onOff = \"off\";\r\n      " +
"          }\r\n                else {\r\n                    cl.style.visibility = \'hidden\';\r\n         " +
"       }\r\n            }\r\n        };\r\n\r\n        //Hides/shows Caps Lock warning when Caps Lock key " +
"is pressed once Caps Lock \r\n        //state is determined. \r\n        function hideMsg(e) {\r\n      " +
"      var cl = document.getElementById(\'cl\');\r\n            var KeyID = (window.event) ? event.keyC" +
"ode : e.keyCode;\r\n\r\n            if (KeyID == 20 && onOff == \"on\") {\r\n                cl.style.visibil" +
"ity = \'hidden\';\r\n                onOff = \"off\";\r\n            }\r\n            else if (KeyID == 20 && on" +
"Off == \"off\") {\r\n                cl.style.visibility = \'visible\';\r\n                onOff = \"on\";\r\n   " +
"         }\r\n        }\r\n        document.onkeydown = hideMsg\r\n\r\n        // Added by jordan on 02-" +
"Sep-2015\r\n        function lsetTitle() {\r\n            $(\'#dpLoginFor\').attr(\'title\', $(\'#dpLoginFor" +
" :selected\').html());\r\n        }\r\n\r\n    </script>\r\n\r\n   \r\n\r\n\r\n    ");
            
            #line default
            #line hidden
            // The page itself receives the trace call; this local only aliases this and adds no
            // state of its own.
            login_aspx @__parser = this;
            // Five positional slots, filled in the same order by every builder in this class: the
            // control, null, two integers, then a flag.
            object[] @__args = new object[5];
            // Slot 0 is the instance just built, so the report refers to this exact object rather
            // than to its type.
            @__args[0] = @__ctrl;
            // Slot 1 is null in every builder shown here.
            @__args[1] = null;
            // Slots 2 and 3 are constants fixed per builder. They are 1184 and 25825 here, 29239
            // and 4 for the whitespace literal, 690 and 28560 for the head, and 29250 and 88 for
            // the body opener.
            @__args[2] = 1184;
            @__args[3] = 25825;
            // Slot 4 is true for all three literal builders and false for the head builder, the
            // only one here that attaches child controls.
            @__args[4] = true;
            // Runs once per build, before the return, so every fresh instance is reported,
            // including a second one if the builder is called again.
            @__parser.__PageInspector_SetTraceData(@__args);
            // The builder does not place the control anywhere itself; __BuildControlHead1 attaches
            // it as the head's eighth child.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Produces the head's final child, which is just two line breaks. It renders after the
        /// style and script literal and before the head's closing tag, so it changes the response
        /// text but not the page layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            // Holds the only control this builder creates.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 2918 "..\..\login.aspx"
 // Whitespace between elements in the head has no visual effect, so dropping this literal would
 // change only the bytes sent, not what the browser shows.
 @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n");
            
            #line default
            #line hidden
            // Same reporting pattern as the style builder, with this builder's own integer pair
            // and the literal flag set to true.
            login_aspx @__parser = this;
            // Same five-slot layout as in the other builders.
            object[] @__args = new object[5];
            @__args[0] = @__ctrl;
            @__args[1] = null;
            @__args[2] = 29239;
            @__args[3] = 4;
            @__args[4] = true;
            @__parser.__PageInspector_SetTraceData(@__args);
            // Returned to __BuildControlHead1, which appends it after every other child.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the head element and fills it by calling nine child builders. The order of the
        /// AddParsedSubObject calls is the order the children render in. That order is title, two
        /// meta elements, two literals, another meta element, a link, the style and script literal,
        /// and the trailing whitespace. Moving the style literal ahead of the link would reverse
        /// which rule wins when rules tie in specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            // The same instance is stored in Head1, named, filled with children, reported and
            // returned; no copy is made along the way.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 111 "..\..\login.aspx"
 // The constructor argument is the tag name used when the control renders, so the element is
 // written as head.
 @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            
            #line 111 "..\..\login.aspx"
 // Stored in the page's Head1 field before any children are added. Page code that reads Head1
 // later gets the same object, by then filled with its children.
 this.Head1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 111 "..\..\login.aspx"
 // Gives the control the identifier Head1, which FindControl can then look it up by.
 @__ctrl.ID = "Head1";
            
            #line default
            #line hidden
            // Each local's declared type constrains its builder: control3 must return something
            // assignable to HtmlTitle, control10 something assignable to HtmlLink, and so on.
            // Changing a builder's return type to an unrelated control breaks this method at
            // compile time.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            System.Web.UI.LiteralControl __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl6;
            System.Web.UI.HtmlControls.HtmlLink __ctrl7;
            System.Web.UI.LiteralControl __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            // Children are attached through the IParserAccessor view of the head; each
            // AddParsedSubObject call places one child after those already attached, so call order
            // is render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title element is attached first.
            __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            // Two meta elements follow the title, from control5 and then control6.
            __ctrl2 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl3);
            // Two literals come next, keeping their text between the first meta pair and the third
            // meta element in the output.
            __ctrl4 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl5);
            // The third meta element precedes the link.
            __ctrl6 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl6);
            // The link goes in before the style literal, which lets the inline rules override the
            // linked ones on equal specificity if the link is a stylesheet.
            __ctrl7 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl7);
            // The style and script literal. Its scripts run as the browser parses the head, so
            // document.onkeydown is already bound to hideMsg before the body is read.
            __ctrl8 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl8);
            // Added last, so after the style and script literal only line breaks remain inside the
            // head.
            __ctrl9 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl9);
            // A second alias is needed because __parser already names the IParserAccessor view of
            // the head in this method.
            login_aspx __parser1 = this;
            object[] @__args = new object[5];
            @__args[0] = @__ctrl;
            @__args[1] = null;
            // The head's own fixed pair is 690 and 28560.
            @__args[2] = 690;
            @__args[3] = 28560;
            // False here, unlike in the literal builders; this is the only builder shown that
            // attaches children.
            @__args[4] = false;
            __parser1.__PageInspector_SetTraceData(@__args);
            // Returned fully populated; the caller decides where the head sits in the page tree.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the body element with zero top, left and right margins and overflow hidden set
        /// inline. The inline style outranks the body rule in the style block, which already hides
        /// both scrollbars. The literal only opens the tag, so the matching closing tag has to come
        /// from content added after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 131 "..\..\login.aspx"
 // Because overflow is hidden, content taller than the viewport is cut off rather than scrolled.
 // The sidebar keeps its own overflow-y auto, so its form can still scroll within its fixed
 // height.
 @__ctrl = new System.Web.UI.LiteralControl("\r\n<body style=\"margin-top: 0; margin-left: 0; margin-right: 0; overflow: hidden;\">\r\n " +
"   ");
            
            #line default
            #line hidden
            // Same reporting pattern as the other literals, with the pair 29250 and 88 and the
            // literal flag set to true.
            login_aspx @__parser = this;
            object[] @__args = new object[5];
            @__args[0] = @__ctrl;
            @__args[1] = null;
            @__args[2] = 29250;
            @__args[3] = 88;
            @__args[4] = true;
            @__parser.__PageInspector_SetTraceData(@__args);
            // The caller attaches the returned literal; building it adds nothing to the page tree
            // by itself.
            return @__ctrl;
        }
    }
}
