/*
 * Builds part of the masterpg master page: a run of literal controls that together hold one inline
 * CSS style block, and a content placeholder named ScriptPlaceHolder. The CSS covers menus,
 * dashboard widgets, birthday and calendar lists, custom scrollbars and a new-feature panel. Each
 * literal holds one slice of that stylesheet, and several slices end inside an open rule, so the
 * CSS only parses if the slices are rendered in their numeric order under the same parent. The
 * placeholder builder stores its control in the ScriptPlaceHolder member. It then either fills the
 * control from a content page's template under the same key, or falls back to a render delegate
 * that writes default script tags for DataTables, jQuery and toastr. Warning 1591 is the C#
 * warning for public members without XML documentation; it is turned off for the whole file and
 * restored after the namespace closes.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// masterpg_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class masterpg_master : global::MasterPg {
        
        /// <summary>
        /// DebuggerNonUserCode tells the debugger to treat this method as non-user code, so with
        /// Just My Code enabled, stepping passes over it; the same holds for every builder below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            // Each builder returns a new LiteralControl and does not attach it to any parent
            // itself, so the caller must add it to the control tree in sequence with its
            // neighbours.
            global::System.Web.UI.LiteralControl __ctrl;
// Opens the style element and defines the menu highlight and hide classes, search box layout,
// fieldset spacing, the scrolling #nav list, the birthday list entries, the calendar colour boxes
// and the vacancy rows. The text stops partway through the .ModuleHeader rule, after its
// background-color, with the brace still open; control39 supplies the closing brace. Emitted alone
// or out of order, this slice would leave the browser reading later rules as part of
// .ModuleHeader.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .highlightMenu {\r\n            color: Yellow;\r\n        }\r\n\r\n        .hideMenu {\r\n            display: none !important;\r\n        }\r\n\r\n\r\n        .highlight {\r\n            background-color: #fff34d;\r\n            -moz-border-radius: 5px; /* FF1+ */\r\n            -webkit-border-radius: 5px; /* Saf3-4 */\r\n            border-radius: 5px; /* Opera 10.5, IE 9, Saf5, Chrome */\r\n            -moz-box-shadow: 0 1px 4px rgba(0, 0, 0, 0.7); /* FF3.5+ */\r\n            -webkit-box-shadow: 0 1px 4px rgba(0, 0, 0, 0.7); /* Saf3.0+, Chrome */\r\n            box-shadow: 0 1px 4px rgba(0, 0, 0, 0.7); /* Opera 10.5+, IE 9.0 */\r\n        }\r\n\r\n        .highlight {\r\n            padding: 1px 4px;\r\n            margin: 0 -4px;\r\n        }\r\n\r\n        .cd-menu-search input {\r\n            width: 45%;\r\n            font-size: 15px;\r\n            float: right;\r\n        }\r\n\r\n        .cd-menu-search {\r\n            padding-left: 8px !important;\r\n            padding-right: 5px !important;\r\n            margin-top: 4px !important;\r\n            border-bottom: 1px solid #ebebeb !important;\r\n        }\r\n\r\n        .firstLevel-MenuName {\r\n            display: inline-block;\r\n            padding-top: 9px !important;\r\n            padding-bottom: 9px !important;\r\n            font-size: 1.9rem;\r\n            font-weight: 100;\r\n        }\r\n\r\n        .tableFullWidth {\r\n            width: 100% !important;\r\n        }\r\n        /*css add by Riley*/\r\n        /*.gridwidth1{width: 1130px;\r\n    overflow-x: auto;\r\n    white-space: nowrap;}*/\r\n\r\n        fieldset {\r\n            border: 1px solid #ddd !important;\r\n            margin-bottom: 19px !important;\r\n            padding: 10px 20px !important;\r\n        }\r\n\r\n        .tbAppStatus {\r\n            position: relative;\r\n        }\r\n\r\n\r\n        /**/\r\n        .container {\r\n            /* width: 750px;\r\n            height: 20px;\r\n            background: #DDDDDB; */\r\n        }\r\n\r\n        #nav {\r\n            left: 0;\r\n            margin: 0;\r\n            height: 550px;\r\n            overflow-y: scroll;\r\n        }\r\n\r\n            #nav li {\r\n                margin: 0;\r\n                padding: 0;\r\n                display: inline;\r\n                list-style-type: none;\r\n            }\r\n\r\n            #nav a:link, #nav a:visited {\r\n                float: left;\r\n                font-size: 10px;\r\n                line-height: 14px;\r\n                font-weight: bold;\r\n                padding: 0 12px 6px 12px;\r\n                text-decoration: none;\r\n                color: #708491;\r\n            }\r\n\r\n                #nav a:link.active, #nav a:visited.active, #nav a:hover {\r\n                    color: #000;\r\n                    background: url(Images/rounded.gif) no-repeat bottom center;\r\n                }\r\n\r\n        .style1 {\r\n            margin-bottom: 0px;\r\n            width: 100%;\r\n        }\r\n\r\n        /* STYLE FOR BIRTHDAY LIST */\r\n\r\n        .BdayToday {\r\n            padding-bottom: 3px;\r\n            height: 34px;\r\n            /* border-bottom: thin #E0E0E0 solid; */\r\n            /*font-size: 13px;*/\r\n            background-color: #1ab394;\r\n            /* font-weight: bold; */\r\n            color: #fff;\r\n            padding: 2px 6px;\r\n            border-radius: 6px;\r\n        }\r\n\r\n        .BdayPastUpComing {\r\n            padding-bottom: 3px;\r\n            height: 34px;\r\n            /* border-bottom: thin #E0E0E0 solid; */\r\n            /*font-size: 13px;*/\r\n            background-color: #8581f1;\r\n            /* font-weight: bold; */\r\n            color: #fff;\r\n            padding: 2px 6px;\r\n            border-radius: 6px;\r\n        }\r\n\r\n        .BdayMore {\r\n            height: 14px;\r\n        }\r\n\r\n            .BdayMore span {\r\n                font-size: 8pt;\r\n                font-weight: bold;\r\n            }\r\n\r\n        .BdayPhoto {\r\n            padding-bottom: 8px;\r\n        }\r\n\r\n            .BdayPhoto img {\r\n                height: 35px;\r\n                width: 35px;\r\n                border-radius: 40px;\r\n                border: solid 1px #d9d9d9;\r\n            }\r\n\r\n        .BdayName a {\r\n            font-weight: 400;\r\n            text-decoration: none;\r\n            color: #999;\r\n            font-size: 14px;\r\n        }\r\n\r\n            .BdayName a:hover {\r\n                font-weight: 400;\r\n                text-decoration: none;\r\n                color: #006666;\r\n            }\r\n\r\n            .BdayName a:visited {\r\n                font-size: 15px;\r\n                color: #000000;\r\n                font-weight: 400;\r\n            }\r\n\r\n                .BdayName a:visited:hover {\r\n                    font-weight: 400;\r\n                    color: #E67300;\r\n                }\r\n\r\n        .BdayDesig span {\r\n            color: #666666;\r\n            /*font-size: 0.9em;*/\r\n        }\r\n\r\n        .BdayDate {\r\n            padding-bottom: 8px;\r\n            border-bottom: dotted 1px #ddd;\r\n        }\r\n\r\n            .BdayDate span {\r\n                color: #686868;\r\n                /*font-size: 10.5px;*/\r\n            }\r\n\r\n        .BgClr {\r\n            color: #bc1a9d !important;\r\n        }\r\n\r\n        .AgClr {\r\n            color: #c221f5 !important;\r\n        }\r\n        /* -------------------------- */\r\n\r\n        /* STYLE FOR CALENDAR COLOR BOXES ONLY */\r\n\r\n        .calcontainer {\r\n            display: table;\r\n        }\r\n\r\n        .caltable-row {\r\n            display: table-row;\r\n            text-align: center;\r\n        }\r\n\r\n        .caltable-row2 {\r\n            display: table-row;\r\n            text-align: center;\r\n            height: 38px;\r\n        }\r\n\r\n        .calcol2 {\r\n            display: table-cell;\r\n        }\r\n\r\n        .calcol {\r\n            display: table-cell;\r\n            vertical-align: bottom;\r\n            width: 12px;\r\n            height: 12px;\r\n            font-size: 12px; /* Added by Casey on 06-Aug-2015 */\r\n        }\r\n        /* -------------------------- */\r\n\r\n        /* STYLE FOR VACANCY OPENINGS */\r\n        .vacancyHeader {\r\n            font-size: 12px;\r\n            font-weight: normal;\r\n            background-color: #ECECE1;\r\n            border-bottom: thin solid #C0C0C0;\r\n            padding-top: 6px;\r\n            padding-bottom: 6px;\r\n            text-align: left;\r\n        }\r\n\r\n        .vacancyTitle {\r\n            color: Black;\r\n            padding: 7px 0px 2px 0px;\r\n        }\r\n\r\n        .vacancySeparator {\r\n            border-bottom: thin solid #DDDDDD;\r\n            padding: 2px 0px 7px 0px;\r\n        }\r\n        /* ----------------------------- */\r\n\r\n        /* STYLE FOR PENDING LIST */\r\n\r\n        .ModuleHeader {\r\n            height: 25px;\r\n            color: #000000;\r\n            background-color: #F3F3F3;\r\n            ");
// Returns the literal without setting an ID, so it cannot be found by FindControl; its only role
// is to render its text.
return __ctrl;
        }
        
        /// <summary>
        /// Builds the smallest slice of the stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl __ctrl;
// A single space. In rendered order it falls inside the still-open .ModuleHeader rule, where CSS
// treats it as plain whitespace, so it changes nothing in how the rule is read.
__ctrl = new global::System.Web.UI.LiteralControl(" ");
return __ctrl;
        }
        
        /// <summary>
        /// Continues the stylesheet from inside .ModuleHeader and must render after control37 and
        /// control38.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl __ctrl;
// Starts with the closing brace for .ModuleHeader. It then defines the module boxes, approval and
// employee count cells, and the first scrollbar container classes. It ends inside .dvviewport,
// after overflow and position, with that rule left open for the next slice.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n        }\r\n\r\n        .ModuleBox {\r\n            padding-left: 0px;\r\n        }\r\n\r\n            .ModuleBox Div {\r\n                padding-top: 4px;\r\n                width: 34px;\r\n                height: 32px;\r\n            }\r\n\r\n                .ModuleBox Div Span {\r\n                    color: white;\r\n                    font-size: 2em;\r\n                }\r\n\r\n        .ModuleName {\r\n            font-size: 13px;\r\n            padding-left: 10px;\r\n            padding-top: 8px;\r\n        }\r\n\r\n        .ApprCount {\r\n            text-align: center;\r\n            background-color: #F0F8FF;\r\n            border-bottom: 1px #E1F1FF solid;\r\n        }\r\n\r\n        .DispCount span {\r\n            font-size: 20px;\r\n            font-weight: normal;\r\n        }\r\n\r\n        .EmpCount {\r\n            text-align: center;\r\n            background-color: #FFF9F0;\r\n            border-bottom: thin #FFF0D9 solid;\r\n        }\r\n\r\n        /* ----------------------------- */\r\n\r\n        /* -----------------------STYLE FOR SCROLL BAR------------------ */\r\n\r\n        .dvscrollbar1 {\r\n            width: 100%;\r\n            margin: 10px 0 10px;\r\n        }\r\n\r\n        .dvviewport {\r\n            overflow: hidden;\r\n            position: relative;\r\n            ");
return __ctrl;
        }
        
        /// <summary>
        /// Carries the next stylesheet slice, which again begins and ends mid-rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl __ctrl;
// The leading brace closes .dvviewport from control39. It then opens .dvoverview as an absolutely
// positioned, unpadded list anchored at the top left, and leaves it open for control41 to close.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n        }\r\n\r\n        .dvoverview {\r\n            list-style: none;\r\n            position: absolute;\r\n            left: 0;\r\n            top: 0;\r\n            padding: 0;\r\n            margin: 0;\r\n            ");
return __ctrl;
        }
        
        /// <summary>
        /// Holds the .dvscrollbar rule, placed between the .dvoverview slice and the scrollbar
        /// track slice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl __ctrl;
// Closes .dvoverview and opens .dvscrollbar as a right-floated track 3% wide, with an 8px width
// left commented out. The rule ends open; control42's leading brace closes it.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n        }\r\n\r\n        .dvscrollbar {\r\n            background: transparent url(images/bg-scrollbar-track-y.png) no-repeat 0 0;\r\n            position: relative;\r\n            background-position: 0 0;\r\n            float: right;\r\n            /*width: 8px;*/\r\n            width: 3%;\r\n            ");
return __ctrl;
        }
        
        /// <summary>
        /// Builds the final and largest stylesheet slice, and the only one that closes the style
        /// element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl __ctrl;
// Closes .dvscrollbar, then defines the track, thumb and thumb end images, the disabled and
// non-selectable helpers, and the 33px-wide icon classes. Each icon class uses a background image
// under images/dash. These url() paths are written into an inline style and are not passed through
// ResolveUrl, so the browser resolves them against the address of the page being viewed. The
// #divbackdrop sits at z-index 90 and #divNewFeaturePanel at 100, so the panel is drawn above the
// half-opaque backdrop. The slice ends with the closing style tag.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n        }\r\n\r\n        .dvtrack {\r\n            background: transparent url(images/bg-scrollbar-trackend-y.png) no-repeat 0 100%;\r\n            height: 100%;\r\n            width: 8px;\r\n            position: relative;\r\n            padding: 0 1px;\r\n        }\r\n\r\n        .dvthumb {\r\n            background: transparent url(images/bg-scrollbar-thumb-y.png) no-repeat 50% 100%;\r\n            height: 20px;\r\n            width: 6px;\r\n            cursor: pointer;\r\n            overflow: hidden;\r\n            position: absolute;\r\n            top: 0;\r\n            left: 1px;\r\n        }\r\n\r\n            .dvthumb .dvend {\r\n                background: transparent url(images/bg-scrollbar-thumb-y.png) no-repeat 50% 0;\r\n                overflow: hidden;\r\n                height: 5px;\r\n                width: 6px;\r\n            }\r\n\r\n        .dvdisable {\r\n            display: none;\r\n        }\r\n\r\n        .dvnoSelect {\r\n            user-select: none;\r\n            -o-user-select: none;\r\n            -moz-user-select: none;\r\n            -khtml-user-select: none;\r\n            -webkit-user-select: none;\r\n        }\r\n\r\n        /* ------------------------------------------------------------ */\r\n\r\n        .common {\r\n            display: block;\r\n            height: 24px;\r\n            width: 33px;\r\n            float: left;\r\n            padding-right: 5px;\r\n        }\r\n\r\n        .BR {\r\n            background: url(images/dash/br24_new.png) no-repeat left center;\r\n        }\r\n\r\n        .wc {\r\n            background: url(images/dash/wc2.png) no-repeat left center;\r\n        }\r\n\r\n        .cal {\r\n            background: url(images/dash/new_Cal1.png) no-repeat left center;\r\n        }\r\n\r\n        .cg {\r\n            background: url(images/dash/corporate24_1.png) no-repeat left center;\r\n        }\r\n\r\n        .eve {\r\n            background: url(images/dash/new_eve1.png) no-repeat left center;\r\n        }\r\n\r\n        .quote {\r\n            background: url(images/dash/quote.png) no-repeat left center;\r\n        }\r\n\r\n        .op {\r\n            background: url(images/dash/op9.png) no-repeat left center;\r\n        }\r\n\r\n        .joinee {\r\n            background: url(images/dash/nw3.png) no-repeat left center;\r\n        }\r\n\r\n        .notification {\r\n            background: url(images/dash/Company-128.png) no-repeat left center;\r\n        }\r\n\r\n        .meal {\r\n            background: url(images/dash/new_Meal.png) no-repeat left center;\r\n        }\r\n\r\n        .poll {\r\n            background: url(images/dash/pol1.jpg) no-repeat left center;\r\n        }\r\n        /* STYLE FOR Menu Items on Calender cell click */\r\n        /*#leavePopUp {\r\n            position: absolute;\r\n            background-color: #F8F8F8;\r\n            display: none;\r\n        }\r\n\r\n            #leavePopUp li {\r\n                padding: 10px;\r\n                border-bottom: 1px solid #CCC;\r\n                cursor: pointer;\r\n                color: black;\r\n                font-size: 11px;\r\n                box-shadow: 0px 0px 6px #E9E9E9 inset;\r\n            }\r\n\r\n                #leavePopUp li:hover {\r\n                    text-shadow: 1px 0px #A78AF0;\r\n                }*/\r\n\r\n        .clsHide {\r\n            display: none;\r\n        }\r\n        /* ENd of STYLE FOR Menu Items on Calender cell click */\r\n\r\n\r\n        /* New Feature */\r\n\r\n        #divbackdrop {\r\n            display: none;\r\n            position: absolute;\r\n            top: 0;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100%;\r\n            background: #4D4D4D;\r\n            opacity: .50;\r\n            filter: alpha(opacity=50);\r\n            z-index: 90;\r\n        }\r\n\r\n        #divNewFeaturePanel {\r\n            display: none;\r\n            position: absolute;\r\n            top: 5%;\r\n            left: 10%;\r\n            width: 80%;\r\n            background: whitesmoke;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n        }\r\n\r\n        .divNewFeatureContainer {\r\n            padding: 10px;\r\n            word-spacing: 2px;\r\n            line-height: 18px;\r\n            height: 500px;\r\n            overflow-y: scroll;\r\n        }\r\n\r\n\r\n            .divNewFeatureContainer ul {\r\n                list-style-type: disc;\r\n                padding-left: 4px;\r\n            }\r\n\r\n        .NewFeatureModule {\r\n            font-size: 22px;\r\n            margin-bottom: 12px;\r\n            padding-top: 8px;\r\n            padding-left: 11px;\r\n        }\r\n\r\n        .NewFeatureDesc {\r\n            padding: 5px;\r\n            padding-left: 25px;\r\n            padding-bottom: 20px;\r\n            padding-top: 5px;\r\n            word-spacing: 3px;\r\n            font-size: 9pt;\r\n        }\r\n\r\n\r\n        /*Added by Jordan on 26-Aug-2015*/\r\n        .pendingListAbbr {\r\n            display: inline-block;\r\n            padding: 8px 7px;\r\n            color: #fff;\r\n            line-height: 1;\r\n            vertical-align: baseline;\r\n            white-space: nowrap;\r\n            text-align: center;\r\n            font-size: 13px !important;\r\n            background-color: #103C99;\r\n            -webkit-border-radius: 28px !important;\r\n            -moz-border-radius: 28px !important;\r\n            border-radius: 28px !important;\r\n            text-shadow: none !important;\r\n            font-family: 'Open Sans', sans-serif;\r\n            width: 33px;\r\n            margin-bottom: 5px;\r\n        }\r\n\r\n        .MenuPadd {\r\n            padding-right: 1px;\r\n            padding-left: 4px;\r\n        }\r\n\r\n\r\n        #divQuickLinks1 ul li {\r\n            display: block;\r\n            width: auto;\r\n            background: none !important;\r\n            /*padding: 10px 50px;*/ /*Changed By Morgan 10-Jan-2019 (Bug-Id 1316)*/\r\n            padding: 10px 20px;\r\n        }\r\n\r\n        #divQuickLinks2 ul li:hover {\r\n            display: block;\r\n            width: auto;\r\n            background: #ffed73 !important;\r\n            border: solid 1px #eee;\r\n            padding: 4px 10px;\r\n        }\r\n\r\n        #divQuickLinks1 ul li a {\r\n            color: #1262da;\r\n            font-weight: normal;\r\n        }\r\n\r\n            #divQuickLinks1 ul li a:hover {\r\n                color: #096229;\r\n                font-weight: normal;\r\n            }\r\n\r\n        .arrow-up {\r\n            width: 0;\r\n            height: 0;\r\n            border-bottom: 10px solid #e0e0e0;\r\n            border-left: 10px solid transparent;\r\n            border-right: 10px solid transparent;\r\n            top: -10px;\r\n            left: 43px;\r\n            position: absolute;\r\n        }\r\n\r\n\r\n        /*#divQuickLnk { position: relative; background: #d5d5d5; border: 2px solid #b5b5b5; display:none; } #divQuickLnk:after, #divQuickLnk:before { bottom: 100%; left: 15%; border: solid transparent; content: \" \"; height: 0; width: 0; position: absolute; pointer-events: none; } #divQuickLnk:after { border-color: rgba(213, 213, 213, 0); border-bottom-color: #ffffff; border-width: 12px; margin-left: -12px; } #divQuickLnk:before { border-color: rgba(110, 112, 138, 0); border-bottom-color: #b5b5b5; border-width: 15px; margin-left: -15px; }*/\r\n\r\n\r\n        /* --- Added by Jordan on 14-May-2019 design 502 */\r\n        .detailedMenu_hide {\r\n            display: none;\r\n        }\r\n\r\n        .c9Dots {\r\n            font-size: 20px;\r\n        }\r\n\r\n        .navbar__TopEle-Right {\r\n            padding: 10px 10px;\r\n        }\r\n\r\n        .Profile__SM i {\r\n            font-size: 25px;\r\n            padding: 20px 10px 0px 0px;\r\n        }\r\n\r\n        .Profile__SM a i {\r\n            color: gray;\r\n        }\r\n\r\n        .fbColor {\r\n            color: #3b5998 !important;\r\n        }\r\n\r\n        .linkedinColor {\r\n            color: #0e76A8 !important;\r\n        }\r\n\r\n        .twitterColor {\r\n            color: #1DA1F2 !important;\r\n        }\r\n\r\n        .Profile__SM .kooLogo {\r\n            height: 30px;\r\n            width: 28px;\r\n            vertical-align: bottom;\r\n        }\r\n\r\n        .cEssDataPath {\r\n            font-size: 10px;\r\n            float: right;\r\n            margin-top: 12px;\r\n        }\r\n\r\n        .Settings-Li {\r\n            padding-right: 10px !important;\r\n        }\r\n\r\n        #blink {\r\n            font-size: 14px;\r\n            font-weight: bold;\r\n            color: red;\r\n            transition: 0.5s;\r\n        }\r\n\r\n    </style>\r\n    ");
return __ctrl;
        }

        /// <summary>
        /// Creates the ScriptPlaceHolder region. A content page can replace its default script
        /// tags; when none is supplied, the render delegate below writes them instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlScriptPlaceHolder() {
            // The local is assigned, published to the member field and configured before it is
            // returned, so the caller receives a fully set up placeholder.
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            
// Stores the instance in the page's ScriptPlaceHolder member before any content is added, so code
// elsewhere in the class can reach the placeholder through that member.
this.ScriptPlaceHolder = __ctrl;
// The ID must read exactly "ScriptPlaceHolder": it matches the key used for the ContentTemplates
// lookup just below, and a content page's Content control targets the region through this ID.
__ctrl.ID = "ScriptPlaceHolder";
            
            // ContentTemplates is the master page's collection of templates supplied by the
            // content page. It can be null when no content page provides any, so it is checked
            // before being indexed.
            if (ContentTemplates != null) {
                // Looks up the template registered under the placeholder's key and casts it to
                // ITemplate. If the content page does not fill this region, no template is found
                // and the field is left without one, which sends control to the default branch.
                __Template_ScriptPlaceHolder = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["ScriptPlaceHolder"]));
            }
            // The field is tested instead of the lookup result, so the decision depends on both
            // checks above: ContentTemplates existing and holding this key.
            if ((this.__Template_ScriptPlaceHolder != null)) {
                // InstantiateInContentPlaceHolder creates the content page's controls inside this
                // placeholder. The default scripts are then never set to render, so a content page
                // that overrides the region must include any scripts it needs itself.
                this.InstantiateInContentPlaceHolder(__ctrl, __Template_ScriptPlaceHolder);
            }
            else {
                // With no override, rendering is handed to __RenderScriptPlaceHolder through a
                // RenderMethod delegate, so the default markup is written straight to the output
                // when the placeholder renders rather than being built as child controls.
                __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderScriptPlaceHolder));
            }
            // Returns the configured placeholder for the caller to add into the page's control
            // tree.
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the default contents of ScriptPlaceHolder as raw markup. The parameterContainer
        /// argument is accepted to fit the RenderMethod delegate signature.
        /// </summary>
        private void __RenderScriptPlaceHolder(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            
            // Each script tag is written in three parts: the opening text up to src=", the
            // resolved URL, then the closing quote and end tag. These parts must stay in this
            // order to form a complete tag.
            __w.Write("\r\n\r\n        <script src=\"");
            
// ResolveUrl turns the app-relative "~/" path into a path from the site root. For example, if the
// application is hosted under /HR, this becomes /HR/navbar_files/DataTables/datatables.min.js. The
// resulting address is correct whatever folder the requesting page lives in.
__w.Write(this.ResolveUrl("~/navbar_files/DataTables/datatables.min.js"));

            
            // Closes the DataTables tag and opens the next one. The browser runs classic script
            // tags in document order, so this file runs before the jQuery file written next.
            __w.Write("\" type=\"text/javascript\"></script>\r\n        <script src=\"");
            
// The query string "?v=1" is kept as part of the resolved URL. ResolveUrl only rewrites the "~/"
// prefix against the application path.
__w.Write(this.ResolveUrl("~/navbar_files/jquery-3.7.0.min.js?v=1"));

            
            // Closes the jQuery tag and adds whitespace lines. Together with the next write, this
            // only affects the layout of the HTML source, not the scripts.
            __w.Write("\" type=\"text/javascript\"></script>\r\n\r\n        ");
            
            // Starts the third and last default script tag.
            __w.Write("\r\n        <script src=\"");
            
// Resolves the toastr script path in the same way, relative to the application root rather than
// the current page.
__w.Write(this.ResolveUrl("~/navbar_files/V502/toastr/toastr.js"));

            
            // Closes the toastr tag. This is the last script written by the default branch, so it
            // is the last of the three to run in the browser.
            __w.Write("\" type=\"text/javascript\"></script>\r\n\r\n    ");
            
        }
    }
}

#pragma warning restore 1591
