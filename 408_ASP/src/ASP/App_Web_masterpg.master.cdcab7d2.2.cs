/*
 * Builds fixed markup for the master page at request time. Three private methods each wrap a block
 * of script or stylesheet text in a LiteralControl, and a fourth builds the
 * HeadContentPlaceHolder. That placeholder is filled from the content page's template when one is
 * registered and otherwise from one of those literal blocks. The scripts run in the browser
 * against elements and hidden fields rendered elsewhere on the page, such as ctl00_hdnDomain,
 * MenuContent and the ctl00_Panel dialogs, and the one AJAX call posts the menu HTML to
 * SetMenuState. Every builder hands its control to __PageInspector_SetTraceData before returning
 * it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;


public partial class masterpg_master : global::MasterPg {

    /// <summary>
    /// Returns one LiteralControl whose text is a script for the session countdown, menu state and
    /// notifications. SessionExpireAlert(timeout) takes milliseconds and ticks a seconds counter
    /// down once a second into #seconds and #secondsIdle, setting sessionReDirLogn to 'Y' once it
    /// reaches zero. Separately it schedules the expiry notice (#divbackdrop plus .sessionExpNoti).
    /// CloseSessionNoti fades that notice out and, only after the countdown has hit zero, sends the
    /// browser to the hdnDomain value followed by /login.aspx. ResetSession just reloads the
    /// current URL.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control43() {
        // Worked numbers for the countdown in the script: a timeout of 1200000 ms gives 1200
        // seconds, and the notice is scheduled at 1200000 - 300000 = 900000 ms. The notice
        // therefore comes a quarter of the timeout before expiry, which is five minutes for a
        // 20-minute timeout. Each tick recomputes minutes and seconds from the remaining count and
        // pads single digits, so 65 seconds left shows as 01:05. The interval and the notice timer
        // are kept in the page-wide globals sessionInterval and sessionTimeout.
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
    <script language=""javascript"" type=""text/javascript"">

        //-------------- Added by alex on 20-Apr-2016 Session Expiry Start-------------------
        var sessionInterval = null;
        var sessionTimeout = null;
        var sessionReDirLogn = 'N';

        function SessionExpireAlert(timeout) {

            try {
                var timeinseconds = timeout / 1000;
                var minutes = Math.floor(timeinseconds / 60);
                var seconds = timeinseconds - minutes * 60;

                document.getElementsByName(""secondsIdle"").innerHTML = minutes + "":"" + seconds;
                document.getElementsByName(""seconds"").innerHTML = minutes + "":"" + seconds;

                sessionInterval = setInterval(function () {
                    if (timeinseconds <= 0) {
                        document.getElementById(""seconds"").innerHTML = ""! Session Expired"";
                        $(""#seconds"").css('color', 'red');
                        document.getElementById(""secondsIdle"").innerHTML = ""0""; //'<i class=""glyphicon glyphicon-time""></i> ' + ""0"";
                        sessionReDirLogn = 'Y';
                    } else {
                        timeinseconds--;
                        minutes = Math.floor(timeinseconds / 60);
                        seconds = timeinseconds - minutes * 60;

                        if (minutes < 10) { minutes = ""0"" + minutes; }
                        if (seconds < 10) { seconds = ""0"" + seconds; }

                        document.getElementById(""seconds"").innerHTML = ""Your session will be expired within <span style='color:red;'>"" + minutes + "":"" + seconds + ""</span> <br/>To avoid data loss, save your pending changes OR browse any of the page."";
                        document.getElementById(""secondsIdle"").innerHTML = minutes + "":"" + seconds; //'<i class=""glyphicon glyphicon-time""></i> ' + minutes + "":"" + seconds;
                    }
                }, 1000);

                sessionTimeout = setTimeout(function () {
                    if (timeinseconds <= 0) {
                        CloseSessionNoti();
                    } else {
                        $('#divbackdrop').fadeIn(200);
                        document.getElementById('divbackdrop').style.height = document.body.clientHeight + 'px';

                        $("".sessionExpNoti"").css('display', 'block');
                    }

                }, timeout - (timeout * 0.25));   // notification 5 minutes before
            } catch (e) {

            }
        }

        function ResetSession() {
            window.location = window.location.href;
        }

        function CloseSessionNoti() {
            $('#divbackdrop').fadeOut(200);
            $('.sessionExpNoti').fadeOut(200);

            if (sessionReDirLogn == 'Y') {
                window.location = $(""#ctl00_hdnDomain"").val() + ""/login.aspx"";
            }
        }
        //-------------- Added by alex on 20-Apr-2016 Session Expiry End-------------------

        function ChangePos(a) {

            setTimeout(function () {
                ChangePosNew(a);
            }, 10);

        }


        function ChangePosNew(a) {

            var i = 0, j = 0;

            var UrlStr = """";

            if (document.getElementById('ctl00_hdnDomain').value != """") { UrlStr = document.getElementById('ctl00_hdnDomain').value + ""/""; }
            else {

                UrlStr = document.location.protocol + ""//"" + document.location.hostname;
                if (document.location.port != """") {
                    UrlStr = UrlStr + "":"" + document.location.port + ""/"";
                }

                var mSplits = window.location.href.split('/');
                UrlStr = UrlStr + ""/"" + mSplits[3];

            }

            if (UrlStr.substring(UrlStr.length - 1, UrlStr.length) == '/') {
                UrlStr = UrlStr.substring(0, UrlStr.length - 1);
            }


            //////            var liList = document.getElementsByTagName('LI');

            //////            for (i = 0; i < liList.length; i++) {

            //////                if (liList[i].id.substring(0, 11) == 'SecndLevel_' && a.id.substring(0, 11) == 'SecndLevel_') {
            //////                    var liCurr = new Object(liList[i]);
            //////                    liCurr.removeAttribute('class');
            //////                }

            //////                if (liList[i].id.substring(0, 11) == 'FirstLevel_' && a.id.substring(0, 11) == 'FirstLevel_') {
            //////                    var liCurr = new Object(liList[i]);
            //////                    liCurr.removeAttribute('class');
            //////                }              

            //////            }

            //////            if (a.id != '') {
            //////                if (a.id.substring(0, 11) == 'ThirdLevel_') {

            //////                    var mId = ""FirstLevel_"" + a.id.substring(11, 16);
            //////                    var parClass = document.getElementById(mId)
            //////                    parClass.setAttribute('class', 'current');

            //////                    var mId1 = ""SecndLevel_"" + a.id.substring(17, 22);
            //////                    var parClass1 = document.getElementById(mId1)
            //////                    parClass1.setAttribute('class', 'selected');

            ////////                    var NavStr = document.getElementById(mId).innerText.split(' ')[0];
            ////////                    NavStr = NavStr + "" -> "" + document.getElementById(mId1).innerText.split(' ')[0];
            ////////                    NavStr = NavStr + "" -> "" + document.getElementById(a.id).innerText;

            ////////                    document.getElementById('ctl00_hdnPageNav').innerHTML = NavStr;

            //////                }

            //////                else if (a.id.substring(0, 11) == 'FirstLevel_') {
            //////                    a.setAttribute('class', 'current');
            //////                }

            //////                else if (a.id.substring(0, 11) == 'SecndLevel_') {
            //////                    a.setAttribute('class', 'selected');
            //////                }

            //////            }
            //////            else {

            //////                a.setAttribute('class', 'current');
            //////            }
            //var UrlStr = ""/"" + document.getElementById('ctl00_hdnDomain').value + ""/"";

            //////            var Attrs = a.outerHTML;
            //////           
            //////            for (i = 0; i < Attrs.length; i++) {

            //////            }

            //////            var mSripts = document.getElementsByTagName('script');
            //////            for (i = 0; i < mSripts.length; i++) {
            //////                var mStr = new String(mSripts[i].src);
            //////                
            //////                if (mStr.indexOf(""navbar_files/jquery-1.4.2.js"") != -1) {
            //////                    mSripts[i].src = UrlStr + ""/navbar_files/jquery-1.4.2.js"";
            //////                }

            //////                if (mStr.indexOf(""navbar_files/SpineLapp.js"") != -1) {
            //////                    mSripts[i].src = UrlStr + ""/navbar_files/SpineLapp.js"";
            //////                }

            //////            }

            var encyStr = new String(document.getElementById('MenuContent').outerHTML);

            // Added by alex on 29-May-2019
            encyStr = encyStr.replace(/is-active/g, '');
            encyStr = encyStr.replace(/fade-in/g, '');

            document.getElementById('ctl00_hdnCurrentMenu').value = encyStr; // document.getElementById('MenuContent').outerHTML;

            $.ajax({
                type: ""POST"",
                url: UrlStr + ""/GarsaLinService.asmx/SetMenuState"",
                data: ""{'mList':'"" + document.getElementById(""ctl00_hdnCurrentMenu"").value + ""'}"",
                success: function (e) {
                    document.getElementById('ctl00_hdnCurrentMenu').value = """"; //Added by robin on 11/04/2019 since its crash the page on first visit  ref task id 6508
                },
                contentType: ""application/json; charset=utf-8""

            });




            //            debugger
            //            $.ajax({
            //                type: ""POST"",
            //                url: UrlStr+""/GarsaLinService.asmx/CheckHRRole"",
            //                contentType: ""application/json; charset=utf-8"",
            //                success: getHRRole
            //            });


        }




        //        function getHRRole(Iresult) {
        //            if (Iresult == false) {
        //                document.getElementById(""hr_dashmenu"").style.visibility = 'hidden';
        //            }
        //            else {
        //                document.getElementById(""hr_dashmenu"").style.visibility = 'visible';
        //            }
        //        }

        function showNoti() {
            return false;
        }


        function addMySelClass() {
            try {

                var i = 0;
                var muCurrId;
                var params = window.location.href.slice(window.location.href.indexOf('?') + 1).split('&');
                for (i = 0; i < params.length; i++) {
                    var myParam = params[i].split(""="");
                    if (myParam[0] == ""mnusr"") {
                        muCurrId = myParam[1];
                        break;
                    }
                }

                //alert(""hi..."");

                $('#MenuContent *').removeClass('in');
                $('#MenuContent *').removeClass('active');
                $('#MenuContent *').removeClass('spSelSpan');

                //$(""LI[id^='FirstLevel_']"").removeClass('sel arrowSel selection');
                $(""LI[id^='FirstLevel_']"").removeClass('in'); //active
                $(""LI[id^='FirstLevel_']"").removeClass('active'); //in
                //$('.menu > LI:eq(1)').children('.subMenu').css(""display"", ""none"");

                //$(""UL[id='ulDefHome']"").css(""display"", ""none"");

                //$(""LI[id^='SecndLevel_']"").removeClass('selection arrowSel');
                $(""LI[id^='SecndLevel_']"").removeClass('active arrow spSelected'); //Added by robin on 06/12/2018


                //----------- fatch current anchor tag -----------
                //----------commented by casey for  men type imp 08/08/2014
                //var CurrAnc = $(""A[href='"" + decodeURIComponent(window.location.href) + ""']"");


                var CurrAnc = $(""A[id='"" + muCurrId + ""']"");

                if (CurrAnc[0] == undefined) {
                    var CurrAnc = $(""A[href='"" + decodeURIComponent(window.location.href) + ""']""); //document.referrer
                }

                //----------- fatch closest 3rd level LI -----------
                var CurrLI = $(CurrAnc).closest('LI');

                //Added by robin on 07/12/2018 to give class to 3rd level span
                $(CurrLI).find('a > span').addClass('spSelSpan');

                //----------- Add Class to 1st level LI -----------
                //$(CurrLI).parent().parent().parent().parent().addClass('sel arrowSel');
                $(CurrLI).parent().parent().parent().parent().addClass('active'); //Added by robin on 06/12/2018


                //----------- Add Css to 2rd level UL -----------
                //$(CurrLI).parent().parent().parent().css(""display"", ""block"");

                //----------- Add class to 1st level LI -----------
                //$(CurrLI).parent().parent().addClass('selection arrowSel');
                $(CurrLI).parent().parent().addClass('active arrow spSelected'); //Added by robin on 06/12/2018


                //------------- to display default Home selection -----------
                if (CurrLI[0] == undefined) {
                    //---- Commented and Changed By jordan 26-Jul-2019 V600
                    //var mTempUrl = ""spinehrms/startnew.aspx"";
                    var mTempUrl = ""spinehrms/start_new.aspx"";

                    var mHomeFound = decodeURIComponent(window.location.href).search(mTempUrl);

                    if (mHomeFound != -1) {
                        var CurrLI = $(""LI[id='FirstLevel_25000']"");
                        //$(CurrLI).addClass('sel arrowSel');
                        $(CurrLI).addClass('active arrow spSelected');
                        //$(""UL[id='ulDefHome']"").css(""display"", ""block"");
                    }
                }
            }
            catch (e) {

            }
        }


        function addMySelClass_old() {
            try {

                var i = 0;
                var muCurrId;
                var params = window.location.href.slice(window.location.href.indexOf('?') + 1).split('&');
                for (i = 0; i < params.length; i++) {
                    var myParam = params[i].split(""="");
                    if (myParam[0] == ""mnusr"") {
                        muCurrId = myParam[1];
                        break;
                    }
                }

                //alert(""hi..."");

                $(""LI[id^='FirstLevel_']"").removeClass('sel arrowSel selection');

                //$('.menu > LI:eq(1)').children('.subMenu').css(""display"", ""none"");

                $(""UL[id='ulDefHome']"").css(""display"", ""none"");

                $(""LI[id^='SecndLevel_']"").removeClass('selection arrowSel');



                //----------- fatch current anchor tag -----------
                //----------commented by casey for  men type imp 08/08/2014
                //var CurrAnc = $(""A[href='"" + decodeURIComponent(window.location.href) + ""']"");


                var CurrAnc = $(""A[id='"" + muCurrId + ""']"");

                if (CurrAnc[0] == undefined) {
                    var CurrAnc = $(""A[href='"" + decodeURIComponent(document.referrer) + ""']"");
                }

                //----------- fatch closest 3rd level LI -----------
                var CurrLI = $(CurrAnc).closest('LI');

                //----------- Add Class to 1st level LI -----------
                $(CurrLI).parent().parent().parent().parent().addClass('sel arrowSel');



                //----------- Add Css to 2rd level UL -----------
                $(CurrLI).parent().parent().parent().css(""display"", ""block"");

                //----------- Add class to 1st level LI -----------
                $(CurrLI).parent().parent().addClass('selection arrowSel');


                //------------- to display default Home selection -----------
                if (CurrLI[0] == undefined) {
                    //---- Commented and Changed By jordan 26-Jul-2019 V600
                    //var mTempUrl = ""spinehrms/startnew.aspx"";
                    var mTempUrl = ""spinehrms/start_new.aspx"";
                    var mHomeFound = decodeURIComponent(window.location.href).search(mTempUrl);

                    if (mHomeFound != -1) {
                        var CurrLI = $(""LI[id='FirstLevel_25000']"");
                        $(CurrLI).addClass('sel arrowSel');
                        $(""UL[id='ulDefHome']"").css(""display"", ""block"");
                    }
                }
            }
            catch (e) {

            }
        }

        //Added by robin on 06/12/2018
        function ShowPos(Aid) {
            var id = Aid;
            var hrefId = document.getElementById(id).href;
        }

        //------------TOASTR-------------//
        $(document).ready(function () {
            toastr.options = {
                ""closeButton"": true,
                ""debug"": false,
                ""newestOnTop"": false,
                ""progressBar"": false,
                ""positionClass"": ""toast-top-right"",
                ""preventDuplicates"": false,
                ""onclick"": null,
                ""showDuration"": ""300"",
                ""hideDuration"": ""1000"",
                ""timeOut"": ""5000"",
                ""extendedTimeOut"": ""1000"",
                ""showEasing"": ""swing"",
                ""hideEasing"": ""linear"",
                ""showMethod"": ""fadeIn"",
                ""hideMethod"": ""fadeOut""
                //""showMethod"": ""slideUp"",
                //""hideMethod"": ""fadeOut"",
                //""onShown"": function () { $('#divbackdrop').show(); },
                //""onHidden"": function () { $('#divbackdrop').hide(); }
            }
        });

        function toastify(type, msg, title, position, showclosebutton) {
            if (position == null || position == '') {
                toastr.options.positionClass = 'toast-bottom-right';
            }
            else {
                toastr.options.positionClass = position;
            }
            if (showclosebutton == null || showclosebutton == '' || showclosebutton == 'true' || showclosebutton == 'True') {
                toastr.options.closeButton = 'true';
            }
            toastr.options.timeOut = '5000';
            toastr.options.progressBar = true;
            switch (type) {
                case 'success': toastr.success(msg, title);
                    break;
                case 'info': toastr.info(msg, title);
                    break;
                case 'warning': toastr.warning(msg, title);
                    break;
                case 'error': toastr.error(msg, title);
                    break;
            }
            //toastr.clear();
        }

        // Added By morgan On 16/03/2022
        function ChangeMoodLink() {
            $(""#lnkMoodoID"").text(document.getElementById(""ctl00_hdnMoodMsg"").value);
            if (document.getElementById(""ctl00_hdnIsMoodAdded1"").value == ""1"") {
                $(""#lnkMoodoID"").css({ cursor: ""default"" });
            }
        }

        //Commented By morgan On 21/04/2022 PMS Bug ID : 3027
        //function ShowMoodLink() {
        //    alert(""ShowMoodLink"");
        //    alert(""#btnSave.length : "" + $(""#btnSave"").length);
        //    if ($(""#btnSave"").length <= 0) {
        //        $(""#lnkMoodoID"").text("""");
        //        $(""#lnkMoodoID"").css({ cursor: ""default"" });
        //    }
        //}


    </script>

    ");
        // The literal also carries addMySelClass, which reads the mnusr query value; with no '?'
        // in the URL, indexOf gives -1 and slice(0) splits the whole URL. It strips the in, active
        // and spSelSpan classes from the menu's elements, then picks the anchor whose id equals
        // mnusr or, failing that, whose href equals the decoded current URL. Its closest LI gets
        // spSelSpan on child spans, 'active' four parents up and 'active arrow spSelected' two
        // parents up. With no LI, FirstLevel_25000 is marked on the start_new.aspx page. The _old
        // variant uses older classes and document.referrer. Both swallow any error.
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    21591,
                    18720,
                    true});
        // toastify builds on the defaults set on document ready and then changes the shared
        // toastr.options object. Position becomes toast-bottom-right when none is given. The close
        // button is switched on for a null, empty, 'true' or 'True' argument and otherwise left as
        // it was. Every call sets a 5000 ms timeout with a progress bar, and these settings carry
        // over to later calls. A type other than success, info, warning or error shows nothing.
        // ChangeMoodLink copies ctl00_hdnMoodMsg into #lnkMoodoID and gives it a default cursor
        // when ctl00_hdnIsMoodAdded1 is '1'.
        return @__ctrl;
    }

    /// <summary>
    /// Creates the HeadContentPlaceHolder, stores it in the page's field and fills it in one of two
    /// ways. It uses the template the content page registered under the same key, or, when there is
    /// none, the default link-and-script literal from __BuildControl__control45. That default
    /// markup therefore appears only on pages whose content page supplies nothing for this
    /// placeholder.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlHeadContentPlaceHolder() {
        System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
        // The field is set before any contents are added, so the HeadContentPlaceHolder member
        // refers to this instance whichever branch fills it.
        this.HeadContentPlaceHolder = @__ctrl;
        @__ctrl.ID = "HeadContentPlaceHolder";
        // ContentTemplates can be null when no content templates are registered, and this guard
        // keeps the indexer from being used on null.
        if ((this.ContentTemplates != null)) {
            // A key the content page did not fill yields null from the dictionary lookup, which
            // sends control to the default-content branch below.
            this.__Template_HeadContentPlaceHolder = ((System.Web.UI.ITemplate)(this.ContentTemplates["HeadContentPlaceHolder"]));
        }
        if ((this.__Template_HeadContentPlaceHolder != null)) {
            // The template is instantiated into the placeholder, and the default literal is not
            // built at all on this path.
            this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_HeadContentPlaceHolder);
        }
        else {
            System.Web.UI.LiteralControl @__ctrl1;
            // Default path: the stylesheet link and history-handling script from
            // __BuildControl__control45 become the placeholder's only content.
            @__ctrl1 = this.__BuildControl__control45();
            // AddParsedSubObject is the entry point the parser uses for nested markup, so the
            // literal is added as a child of the placeholder.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        // The placeholder is traced only after it has been filled, whichever branch ran.
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44112,
                    834,
                    false});
        return @__ctrl;
    }

    /// <summary>
    /// Returns a LiteralControl holding a script that, once the document is ready, wires three
    /// dialog pairs. The lnkUserAgreement, lnkPrivacyPolicy and lnkDisclaimer links each show
    /// .modal-content and their own panel (ctl00_PanelUA, ctl00_PanelPP, ctl00_PanelDIS). The
    /// matching myButtonUA, myButtonPP and myButtonDIS buttons hide only that panel and leave
    /// .modal-content shown. ShowUserAgreement works on its own: it shows .modal-content, toggles a
    /// fade of #dvUserAgreement, and sets imgCloseUA to hide .modal-content and toggle
    /// #dvUserAgreement back.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control44() {
        System.Web.UI.LiteralControl @__ctrl;
        // The pairs are wired in order inside one ready handler, and getElementById returns null
        // for a missing element. If any of the six elements is absent, the assignment to its
        // onclick throws and the pairs after it stay unwired. Because ShowUserAgreement toggles
        // rather than shows, a second call without closing hides the agreement again.
        @__ctrl = new System.Web.UI.LiteralControl(@"

    <script type=""text/javascript"">
        $(document).ready(function () {

            //$('#spnCloseUAX').hide();
            //$('#spnClosePPX').hide();
            //$('#spnCloseDISX').hide();

            //var btnCloseUA = document.getElementById('imgCloseUA');
            var btnButtonUA = document.getElementById('myButtonUA');
            var btnUserAgreement = document.getElementById('lnkUserAgreement');

            btnUserAgreement.onclick = function () {
                $('.modal-content').show();
                $('#ctl00_PanelUA').show();
                
            }

            //btnCloseUA.onclick = function () {
            //    //$('#myModalUA').hide();
            //    //$('#ctl00_lnkUserAgreement_ModalPopupExtender_backgroundElement').hide();
            //    $('#ctl00_PanelUA').hide();
                
            //}
            btnButtonUA.onclick = function () {
                //$('#myModalUA').hide();
                //$('#ctl00_lnkUserAgreement_ModalPopupExtender_backgroundElement').hide();
                $('#ctl00_PanelUA').hide();
                
            }

            //var btnClosePP = document.getElementById('imgClosePP');
            var btnButtonPP = document.getElementById('myButtonPP');
            var btnPrivacyPolicy = document.getElementById('lnkPrivacyPolicy');

            btnPrivacyPolicy.onclick = function () {
                $('.modal-content').show();
                $('#ctl00_PanelPP').show();
                
            }

            //btnClosePP.onclick = function () {
            //    //$('#ctl00_lnkPrivacyPolicy_ModalPopupExtender_backgroundElement').hide();
            //    $('#ctl00_PanelPP').hide();
                
            //}
            btnButtonPP.onclick = function () {
                //$('#ctl00_lnkPrivacyPolicy_ModalPopupExtender_backgroundElement').hide();
                $('#ctl00_PanelPP').hide();
                
            }

            //var btnCloseDIS = document.getElementById('imgCloseDIS');
            var btnButtonDIS = document.getElementById('myButtonDIS');
            var btnDisclaimer = document.getElementById('lnkDisclaimer');

            btnDisclaimer.onclick = function () {
                $('.modal-content').show();
                $('#ctl00_PanelDIS').show();
                
            }

            //btnCloseDIS.onclick = function () {
            //    //$('#ctl00_lnkDisclaimer_ModalPopupExtender_backgroundElement').hide();
            //    $('#ctl00_PanelDIS').hide();
                
            //}
            btnButtonDIS.onclick = function () {
                //$('#ctl00_lnkDisclaimer_ModalPopupExtender_backgroundElement').hide();
                $('#ctl00_PanelDIS').hide();
                
            }

        });

        
        function ShowUserAgreement() {

            var btnClose = document.getElementById('imgCloseUA');

            $('.modal-content').show();
            $('#dvUserAgreement').fadeToggle(""slow"", ""linear"");

            btnClose.onclick = function () {
                $('.modal-content').hide();
                $('#dvUserAgreement').fadeToggle(""slow"", ""linear"");
            }

            //btnClose.onclick = function () {
            //    $('.modal-content').style.display = ""none"";
            //}
        }

    </script>


    ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    40679,
                    3433,
                    true});
        return @__ctrl;
    }

    /// <summary>
    /// Returns the default head markup that the HeadContentPlaceHolder builder uses when the
    /// content page supplies none: a main.css stylesheet link and a script block.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control45() {
        System.Web.UI.LiteralControl @__ctrl;
        // The script calls history.go(1) and history.forward() as soon as it is parsed, so when a
        // forward entry exists the browser moves to it at once. Reaching this page with Back
        // therefore sends the user forward again. Login_Click does the same on demand, and
        // LogOut_Click closes the window. RedreshData copies the hdnGreet, hdnCompName and
        // hdnNickName hidden values into the td_empGreet, td_headCompName and td_nickname cells,
        // reaching those cells as globals named by their element ids.
        @__ctrl = new System.Web.UI.LiteralControl(@"
        <link href=""App_Themes/main.css"" rel=""stylesheet"" type=""text/css"" />
        <script language=""javascript"" type=""text/javascript"" enableviewstate=""false"">
            function LogOut_Click() {
                window.close()
            }

            history.go(1);

            function Login_Click() {
                history.go(1);
            }
            history.forward()

            function RedreshData() {
                td_empGreet.innerHTML = document.getElementById(""hdnGreet"").value
                td_headCompName.innerHTML = document.getElementById(""hdnCompName"").value
                td_nickname.innerHTML = document.getElementById(""hdnNickName"").value

            }

        </script>
    ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44179,
                    742,
                    true});
        return @__ctrl;
    }
}
}
