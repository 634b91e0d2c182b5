/*
 * Builds the appraisal page's style and script markup as one literal control, tags it with this
 * page, passes a five-slot array with it to __PageInspector_SetTraceData and returns it. The
 * script inside runs the browser side of the appraisal form: search popups, collapsible goal
 * sections, rating and remark checks, copying an earlier reviewer's rating, an unsaved-changes
 * prompt and drafts kept in local storage. Its functions share state through hidden fields whose
 * client ids begin with parntId, such as hdnCallFrm, hdnEmpWStage, hdnScoreWithoutDesi,
 * hdnIsRatingValid and hdnDataChanged. They read those fields afresh on each event, so the fields
 * have to be on the rendered page.
 */
namespace ASP
{
  #line 1 "..\..\PMS\appraisal.aspx"
  using System;
  
  #line default
  #line hidden
  
  #line 11 "..\..\PMS\appraisal.aspx"
  
  #line default
  #line hidden
  
  #line 12 "..\..\PMS\appraisal.aspx"
  
  #line default
  #line hidden
  using System.Linq;
  
  #line 15 "..\..\PMS\appraisal.aspx"
  using System.Diagnostics;
  
  #line default
  #line hidden
  
  #line 18 "..\..\PMS\appraisal.aspx"
  using System.Web;
  
  #line default
  #line hidden
  
  #line 20 "..\..\PMS\appraisal.aspx"
  using System.Web.Security;
  
  #line default
  #line hidden
  using System.Web.UI;
  using System.Web.UI.WebControls;
  
  #line 23 "..\..\PMS\appraisal.aspx"
  using System.Web.UI.WebControls.WebParts;
  
  #line default
  #line hidden
  using System.Web.UI.HtmlControls;
  
  #line 24 "..\..\PMS\appraisal.aspx"
  using System.Web.Profile;
  
  #line default
  #line hidden
  using System.Web.SessionState;
  using System.Web.Configuration;
  using System.Web.Script.Serialization;
  using System.Web.Services;
  using System.Web.Util;
  
  #line 1 "..\..\PMS\appraisal.aspx"
  using System.Runtime.CompilerServices;
  
  #line default
  #line hidden
  using Microsoft.VisualBasic;
  
  #line 2 "..\..\PMS\appraisal.aspx"
  using appUtils;
  
  #line default
  #line hidden
  
  #line 3 "..\..\PMS\appraisal.aspx"
  using System.Data.SqlClient;
  
  #line default
  #line hidden
  
  #line 5 "..\..\PMS\appraisal.aspx"
  
  #line default
  #line hidden
  
  #line 6 "..\..\PMS\appraisal.aspx"
  
  #line default
  #line hidden

# line 1 "..\..\PMS\appraisal.aspx"
// Extends PMS_Appraisal and implements IHttpHandler, so an instance can serve the appraisal page.
// Its script calls parntId, messageMgr, getValById and getFullJQId without defining them. Drafts
// are stored under a key made of employee code, calendar, employee and selected tab id joined by
// hyphens, such as E7-P3-X-tabGoal. Restoring them calls SelectThisRecord, which sets
// hdnDataChanged to 'Y', so a restored draft counts as unsaved. Confirming the unsaved prompt
// posts back with the link id's underscores turned to '$'. The one exception is lnkBtnKSA_KRAView,
// which is mapped by hand because the underscore in its own name must stay.
[CompilerGlobalScopeAttribute()]

# line default
# line hidden

    public partial class pms_appraisal_aspx : global::PMS_Appraisal, System.Web.IHttpHandler {
        #line 340 "..\..\PMS\appraisal.aspx"


            /// <summary>
            /// Marked as non-user code, so a debugger steps over it. Each call builds a new control
            /// and keeps nothing in a field. In the emitted script, ValidateData clears both
            /// validity flags and then walks each ticked row. For appraisal types 2 and 3 it fires
            /// change on the rating box, and then on the description unless that left
            /// hdnIsRatingValid at 'N'; for type 1 it fires change on the description alone. The
            /// walk stops at the first invalid row. Type 4 counts as selected and checks only the
            /// promotion remark. It returns false when no row is ticked or either flag is 'N', so a
            /// caller can stop the save.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            // Holds the literal built next. In its script, CopyRating does nothing while copyPanel
            // carries aspNetDisabled or ddlCopyValueFrom is disabled. Otherwise, for each ticked
            // row with an enabled rating box, it copies the hidden self value (option '0') or head
            // value 1 to 5, rounds it, and fires change so validation and totals rerun.
            // DisplayTotalUserRating adds every rating whose parent lacks the hidden class,
            // rounding after each step: 3.5 and 4 give '7.50', while 3 and 4 give '7' when
            // hdnScoreWithoutDesi is '1'. Head totals are written only when hdnShowHodComment is
            // 'Y'.
            global::System.Web.UI.LiteralControl @__ctrl;
            // On change, a rating box is checked twice. ValidateNum accepts only whole numbers
            // such as '4' when hdnScoreWithoutDesi is '1', and otherwise also accepts forms like
            // '4.5', but not '.5' or '4.'. ValidateRatingRange then finds the row's hidden
            // MinRatingValue and MaxRatingValue by cutting the box id at its last underscore and
            // appending _pnlBody, so 'p_rpt_ctl02_txtRating' looks in 'p_rpt_ctl02_pnlBody'. A
            // valid '4.5' is shown as '4.50' in divRatingNumberSmall_6 for hr, or otherwise in the
            // box numbered by hdnEmpWStage, before totals are redrawn. An invalid value turns the
            // border red and sets hdnIsRatingValid to 'N'.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <style type=\"text/css\">\r\n        /*style for export options*/\r\n" +
                    "        #copyOptions {\r\n            list-style-type: none;\r\n            margin: 0;\r\n" +
                    "            padding: 0;\r\n            display: none;\r\n            position: absolute;\r\n" +
                    "            text-align: left;\r\n            box-shadow: 2px 2px 5px 0 #ccc;\r\n        }\r\n\r\n" +
                    "        #copyPanel div, #copyPanel li {\r\n            padding: 4px;\r\n            background-color: whitesmoke;\r\n" +
                    "            border: 1px solid #E9E9E9;\r\n        }\r\n\r\n" +
                    "        #copyPanel {\r\n            float: right;\r\n            margin-right: 5px;\r\n        }\r\n\r\n" +
                    "            #copyPanel li {\r\n                background-color: WhiteSmoke;\r\n                font-weight: normal;\r\n" +
                    "                color: #006699;\r\n            }\r\n\r\n" +
                    "                #copyPanel li:hover {\r\n                    background-color: White;\r\n                }\r\n\r\n" +
                    "        .copyOptionsShow {\r\n            display: block !important;\r\n        }\r\n\r\n" +
                    "        .copyOptionsHide {\r\n            display: none !important;\r\n        }\r\n\r\n" +
                    "        #copyRatingLink {\r\n            padding: 4px;\r\n            color: #0F32BB;\r\n" +
                    "            text-decoration: underline;\r\n            background-color: white !important;\r\n" +
                    "            border: none !important;\r\n            cursor: pointer;\r\n        }\r\n\r\n" +
                    "        /* ------------------------------ */\r\n\r\n" +
                    "        #divConfirmSaveBackdrop {\r\n            display: none;\r\n            position: absolute;\r\n" +
                    "            top: 0;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100%;\r\n" +
                    "            background: #4D4D4D;\r\n            opacity: .50;\r\n            filter: alpha(opacity=50);\r\n" +
                    "            z-index: 90;\r\n        }\r\n\r\n" +
                    "        #divConfirmSave {\r\n            display: none;\r\n            position: absolute;\r\n" +
                    "            top: 50%;\r\n            left: 34%;\r\n            width: 32%;\r\n            background: whitesmoke;\r\n" +
                    "            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n" +
                    "            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            text-align: center;\r\n        }\r\n\r\n" +
                    "        /* ------------------------------ */\r\n\r\n" +
                    "        .divTable {\r\n            display: table;\r\n        }\r\n\r\n" +
                    "        .divTableOdd {\r\n            background-color: #F3F3F3;\r\n        }\r\n\r\n" +
                    "        .divRow {\r\n            display: table-row;\r\n        }\r\n\r\n" +
                    "        .divCell {\r\n            display: table-cell;\r\n            font-size: 13px;\r\n" +
                    "            vertical-align: middle;\r\n            color: #5d5d5d;\r\n            padding-left: 4px;\r\n" +
                    "            border-color: #CCCCCC;\r\n        }\r\n\r\n" +
                    "        .divCellRatingFiller {\r\n            display: table-cell;\r\n            width: 4px;\r\n        }\r\n\r\n" +
                    "        .divCell_70 {\r\n            width: 70%;\r\n            margin-bottom: 10px;\r\n            padding-bottom: 11px;\r\n        }\r\n\r\n" +
                    "        .divCell_55 {\r\n            width: 55%;\r\n            margin-bottom: 10px;\r\n            padding-bottom: 11px;\r\n        }\r\n\r\n" +
                    "        .divCell_45 {\r\n            width: 40%;\r\n            margin-bottom: 10px;\r\n            padding-bottom: 11px;\r\n        }\r\n\r\n" +
                    "        .divCell_30 {\r\n            width: 30%;\r\n            margin-bottom: 10px;\r\n            padding-bottom: 11px;\r\n        }\r\n\r\n" +
                    "        .divCell_10 {\r\n            width: 10%;\r\n            vertical-align: top;\r\n            font-size: 13px;\r\n" +
                    "            color: #FF6C00;\r\n        }\r\n\r\n" +
                    "        .divCell_20 {\r\n            width: 20%;\r\n            vertical-align: top;\r\n        }\r\n\r\n" +
                    "        .appraisalTableFullWidth {\r\n            width: 100%;\r\n        }\r\n\r\n\r\n" +
                    "        .appraisalTopSpacing {\r\n            padding-top: 10px;\r\n        }\r\n\r\n" +
                    "        .appraisalDoSelfFullAppraisal {\r\n            padding: 5px;\r\n            text-align: center;\r\n" +
                    "            background-color: #FFFFE6;\r\n            vertical-align: middle;\r\n            border-top-style: solid;\r\n" +
                    "            border-top-color: lightgray;\r\n            border-top-width: thin;\r\n            border-bottom-width: thin;\r\n" +
                    "            border-bottom-style: solid;\r\n            border-bottom-color: #F4F4F4;\r\n            font-size: 10pt;\r\n" +
                    "            color: #161616;\r\n        }\r\n\r\n" +
                    "        .appraisal_a_Buttons a, .appraisal_a_Buttons a:hover {\r\n            padding: 10px;\r\n            width: 165px !important;\r\n" +
                    "            display: block;\r\n            text-align: center;\r\n            font-size: 13px;\r\n            font-weight: normal;\r\n        }\r\n\r\n" +
                    "        .appraisalDataHeader {\r\n            font-size: 15px !important;\r\n            padding: 5px 5px 8px 5px !important;\r\n" +
                    "            margin-top: 15px !important;\r\n            background-color: #638618 !important;\r\n            color: #ffffff !important;\r\n        }\r\n\r\n" +
                    "        .appraisalDataBodyEven {\r\n            border: 1px solid #e9e9e9;\r\n            padding-left: 10px;\r\n            padding-right: 10px;\r\n" +
                    "            padding-top: 8px;\r\n            padding-bottom: 5px;\r\n            margin-top: 10px;\r\n            word-spacing: 1px;\r\n" +
                    "            text-align: justify;\r\n            border-radius: 20px;\r\n        }\r\n\r\n" +
                    "        .appraisalDataGoalDef, .appraisalDataGoalDef td, .appraisalDataGoalDef a {\r\n            color: #083FA5 !important;\r\n" +
                    "            font-size: 13px !important;\r\n            font-weight: normal;\r\n        }\r\n\r\n" +
                    "            .appraisalDataGoalDef a:hover {\r\n                color: #363636 !important;\r\n                font-size: 14px !important;\r\n" +
                    "                font-weight: normal;\r\n            }\r\n\r\n" +
                    "        .appraisalDataGoalScores {\r\n            padding: 4px;\r\n            padding-left: 6px;\r\n            color: Black;\r\n" +
                    "            word-spacing: 2px !important;\r\n            font-size: 13px;\r\n        }\r\n\r\n" +
                    "        .appraisalDataViewDetailsLnk {\r\n            color: #4B68FF;\r\n            font-weight: normal;\r\n            background-color: #F7F7F7;\r\n" +
                    "            padding: 2px;\r\n            font-size: 13px;\r\n            text-decoration: underline;\r\n        }\r\n\r\n" +
                    "        .appraisalDataGoalDesc {\r\n            color: #8A8A8A;\r\n        }\r\n\r\n" +
                    "        .appraisalDatatxtRating {\r\n            width: 80px;\r\n            text-align: right;\r\n        }\r\n\r\n" +
                    "        .appraisalDatatxtDesc {\r\n            word-spacing: 1px;\r\n            padding: 9px;\r\n            min-height: 80px;\r\n        }\r\n\r\n" +
                    "        .appraisalDataSelf_HOD_HRBadget {\r\n            background-color: #20B537;\r\n            padding: 3px;\r\n            color: White;\r\n" +
                    "            font-size: 12px;\r\n        }\r\n\r\n" +
                    "        .appraisalDataSelf_HOD_HRDesc {\r\n            margin-top: 10px;\r\n            line-height: 18px;\r\n        }\r\n\r\n\r\n" +
                    "        .appraisalTypeDisp {\r\n            font-size: 22px;\r\n        }\r\n\r\n" +
                    "        /*------------ Accordion --------------*/\r\n        .accordion, .accordion * {\r\n" +
                    "            -webkit-box-sizing: border-box;\r\n            -moz-box-sizing: border-box;\r\n            box-sizing: border-box;\r\n        }\r\n\r\n" +
                    "        .accordion {\r\n            overflow: hidden; /*box-shadow: 2px 2px 4px rgba(0,0,0,0.25);*/\r\n        }\r\n\r\n" +
                    "        /*-------------- Section Titles ---------------*/\r\n        .accordion-section-title {\r\n" +
                    "            width: 100%;\r\n            transition: all linear 0.15s;\r\n        }\r\n\r\n" +
                    "            .accordion-section-title.active {\r\n                color: #363636 !important;\r\n                font-size: 14px !important;\r\n" +
                    "                font-weight: normal;\r\n            }\r\n\r\n" +
                    "        /*----------- Section Content ---------*/\r\n        .accordion-section-content {\r\n" +
                    "            padding: 2px;\r\n            padding-left: 19px;\r\n            padding-top: 6px;\r\n            display: none;\r\n" +
                    "            border-top: 1px solid #D1E0CA;\r\n        }\r\n\r\n" +
                    "        .appraisalRatingBoxContainer {\r\n            padding-top: 7px;\r\n        }\r\n\r\n" +
                    "        .appraisalRatingBox {\r\n            display: inline;\r\n            background-color: rgb(50, 139, 199);\r\n            color: white;\r\n" +
                    "            padding: 18px 0 20px 80px;\r\n            font-size: 20px;\r\n            margin-right: 5px;\r\n        }\r\n\r\n" +
                    "        .appraisalRatingScore {\r\n            text-align: right;\r\n            background-color: rgb(50, 139, 199);\r\n            color: white;\r\n" +
                    "            padding: 6px 6px 2px 6px;\r\n            width: 107px;\r\n            border-radius: 2px;\r\n        }\r\n\r\n" +
                    "            .appraisalRatingScore .ratingCaption {\r\n                font-size: 10px;\r\n                float: left;\r\n            }\r\n\r\n" +
                    "            .appraisalRatingScore .ratingScore {\r\n                font-size: 15px;\r\n                float: right;\r\n" +
                    "                font-weight: normal;\r\n            }\r\n\r\n" +
                    "        .appraisalRatingScoreGray {\r\n            background-color: #B4B4B4 !important;\r\n        }\r\n\r\n" +
                    "        .ratingScoreCurrent {\r\n            font-size: 23px !important;\r\n        }\r\n\r\n" +
                    "        .appraisalEmpName {\r\n            font-size: 16px;\r\n            font-weight: normal;\r\n        }\r\n\r\n" +
                    "            .appraisalEmpName .appraisalEmpNameLink {\r\n                color: #1837D5;\r\n                text-decoration: underline;\r\n            }\r\n\r\n" +
                    "        /* ---------------- Tab css Style Start------------------- */\r\n        .tabTable {\r\n            width: 100% !important;\r\n        }\r\n\r\n" +
                    "        .tabHeader {\r\n            padding: 0px !important;\r\n            width: 20% !important;\r\n            -moz-border-radius: 0px;\r\n" +
                    "            -webkit-border-radius: 5px 5px 0px 0px;\r\n            border-radius: 8px 8px 0px 0px;\r\n        }\r\n\r\n" +
                    "        .tabHeaderShow {\r\n            border: 1px solid #cccccc !important;\r\n            background-color: #F7F7F7;\r\n        }\r\n\r\n" +
                    "        .tabHeaderHide {\r\n            border-top: 0 !important;\r\n            border-left: 0 !important;\r\n            border-right: 0 !important;\r\n" +
                    "            border-bottom: 1px solid #cccccc !important;\r\n            width: 0% !important;\r\n        }\r\n\r\n" +
                    "        .tabHeaderShowSelected {\r\n            border-top: 4px solid #FFE19C !important;\r\n            border-left: 1px solid #cccccc !important;\r\n" +
                    "            border-right: 1px solid #cccccc !important;\r\n        }\r\n\r\n" +
                    "        .tabBody {\r\n            border-left: 1px solid #cccccc !important;\r\n            border-right: 1px solid #cccccc !important;\r\n" +
                    "            border-bottom: 1px solid #cccccc !important;\r\n            padding-left: 5px;\r\n            padding-right: 5px;\r\n" +
                    "            padding-top: 6px;\r\n        }\r\n        /* ---------------- Tab css Style End------------------- */\r\n\r\n" +
                    "        /* ----------------- repeater rating number, description, level name Start ----------------------- */\r\n\r\n" +
                    "        .divRatingSelf {\r\n            background-color: #496F5E !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead1 {\r\n            background-color: #854762 !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead2 {\r\n            background-color: #816157 !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead3 {\r\n            background-color: #2E708F !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead4 {\r\n            background-color: #A3771A !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead5 {\r\n            background-color: #B44434 !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHr {\r\n            background-color: #3D5CAC !important;\r\n        }\r\n\r\n" +
                    "        .divRatingTotal {\r\n            background-color: #A34A4A !important;\r\n        }\r\n\r\n" +
                    "        .divRatingSelfBorder {\r\n            border: solid 1px #496F5E !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead1Border {\r\n            border: solid 2px #854762 !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead2Border {\r\n            border: solid 2px #816157 !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead3Border {\r\n            border: solid 2px #2E708F !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead4Border {\r\n            border: solid 2px #A3771A !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHead5Border {\r\n            border: solid 2px #B44434 !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingHrBorder {\r\n            border: solid 2px #3D5CAC !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divRatingTotalBorder {\r\n            border: solid 2px #A34A4A !important;\r\n            color: black !important;\r\n        }\r\n\r\n" +
                    "        .divCellRating {\r\n            padding-left: 5px;\r\n            padding-right: 10px;\r\n            width: 5%;\r\n" +
                    "            vertical-align: top;\r\n        }\r\n\r\n" +
                    "        .divRatingNumberBig {\r\n            background-color: #CCCCCC;\r\n            color: #ffffff;\r\n            border-radius: 10px;\r\n" +
                    "            float: left;\r\n            font-size: 18px;\r\n            width: 85px;\r\n            padding-bottom: 15px;\r\n" +
                    "            padding-top: 15px;\r\n            text-align: center;\r\n        }\r\n\r\n" +
                    "        .divRatingNumberSmall {\r\n            border-radius: 10px;\r\n            float: left;\r\n            font-size: 12px;\r\n" +
                    "            width: 50px;\r\n            /*padding-bottom: 7px;\r\n            padding-top: 7px;*/\r\n" +
                    "            text-align: center;\r\n            margin-left: 6px;\r\n        }\r\n\r\n" +
                    "        .divCellDescription {\r\n            border-left: 2px solid #1BBC9B;\r\n            background-color: #fafafa;\r\n" +
                    "            width: 95%;\r\n            padding-left: 10px;\r\n            position: relative;\r\n        }\r\n\r\n" +
                    "            .divCellDescription:after {\r\n                content: '';\r\n                display: block;\r\n" +
                    "                position: absolute;\r\n                right: 100%;\r\n                top: 50%;\r\n" +
                    "                margin-top: -21px;\r\n                width: 0;\r\n                height: 0;\r\n" +
                    "                border-top: 8px solid transparent;\r\n                border-right: 8px solid #1BBC9B;\r\n" +
                    "                border-bottom: 8px solid transparent;\r\n                border-left: 8px solid transparent;\r\n            }\r\n\r\n" +
                    "        .divLevelName {\r\n            font-size: 14px;\r\n            color: #3590c1;\r\n        }\r\n" +
                    "        /* ----------------- repeater rating number, description, level name End ----------------------- */\r\n\r\n\r\n\r\n" +
                    "        .appraisal_a_Buttons {\r\n            display: none;\r\n        }\r\n\r\n\r\n" +
                    "        .PMSNote {\r\n            font-size: 12px;\r\n        }\r\n\r\n" +
                    "        .ls__hdd {\r\n            color: #428bd4;\r\n            padding-right: 5px;\r\n            font-size: 16px\r\n        }\r\n" +
                    "    </style>\r\n    <script type=\"text/javascript\">\r\n\r\n" +
                    "        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n" +
                    "            if (document.getElementById(parntId + \"hdnFilterCond\").value == \"\" && hdnQuery != 'AppraisalPeriodFltrCond') {\r\n" +
                    "                alert(\"Please select calendar, to get the employee list.\");\r\n                return false;\r\n            }\r\n" +
                    "            else {\r\n\r\n                var datepopup;\r\n                var callFrom = '';\r\n\r\n" +
                    "                document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n" +
                    "                callFrom = document.getElementById(parntId + 'hdnCallFrm').value;\r\n\r\n" +
                    "                if (hdnQuery == 'AppraisalPeriodFltrCond') {\r\n\r\n" +
                    "                    //--------- Allow only active appraisal period only\r\n" +
                    "                    if (callFrom == 'self') {\r\n" +
                    "                        var PMSCategoryID = $('#' + parntId + 'hdnEmpPMSCategoryID').val();\r\n" +
                    "                        //datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond1=1&FilterCond2=empappr\", \"Search\", \"left=5,top=140,height=300,width=785,scrollbars=1\");\r\n" +
                    "                        datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond1=1&FilterCond2=empappr&PMSCategoryId=\" + PMSCategoryID, \"Search\", \"left=5,top=140,height=300,width=785,scrollbars=1\");\r\n" +
                    "                    }\r\n                    else {\r\n" +
                    "                        if (callFrom == 'head' && $('#' + parntId + 'chkCalendarHOD').is(':checked') == false) {\r\n" +
                    "                            datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond1=1&FilterCond2=hod_noautoslfappr\", \"Search\", \"left=5,top=140,height=300,width=785,scrollbars=1\");\r\n" +
                    "                        }\r\n                        else {\r\n" +
                    "                            datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond1=1&FilterCond2=noautoslfappr\", \"Search\", \"left=5,top=140,height=300,width=785,scrollbars=1\");\r\n" +
                    "                        }\r\n                    }\r\n                }\r\n                else {\r\n\r\n" +
                    "                    if (callFrom == 'hr') { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value + \"&MaxStage=\" + document.getElementById(parntId + 'hdnMaxwStage').value + \"&addPrefix=\" + parntId + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=300,width=785,scrollbars=1\"); }\r\n" +
                    "                    else { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value + \"&MaxStage=\" + document.getElementById(parntId + 'hdnMaxwStage').value + \"&addPrefix=\" + parntId, \"Search\", \"left=5,top=140,height=300,width=785,scrollbars=1\"); }\r\n" +
                    "                }\r\n            }\r\n        }\r\n\r\n" +
                    "        function close_accordion_section() {\r\n" +
                    "            $('.accordion .accordion-section-title').removeClass('active');\r\n" +
                    "            $('.accordion .accordion-section-content').slideUp(300).removeClass('open');\r\n        }\r\n\r\n" +
                    "        function open_accordion_section() {\r\n" +
                    "            $('.accordion .accordion-section-title').addClass('active');\r\n" +
                    "            $('.accordion .accordion-section-content').slideDown(300).addClass('open');\r\n        }\r\n\r\n" +
                    "        $(document).ready(function () {\r\n\r\n" +
                    "            //---- Added By Jonathan 27-Feb-2020 (Tsk-Id 1413)   \r\n            ArrangeTabs();\r\n\r\n" +
                    "            $('.accordion-section-title').click(function (e) {\r\n" +
                    "                // Grab current anchor value\r\n                var currentAttrValue = $(this).attr('href');\r\n\r\n" +
                    "                if ($(e.target).is('.active')) {\r\n\r\n" +
                    "                    // If chkExpand_CollapseAll is checked than do not close all instead close only one which is clicked.\r\n" +
                    "                    if ($('#' + parntId + 'chkExpand_CollapseAll').is(':checked') == false) {\r\n" +
                    "                        close_accordion_section();\r\n                    }\r\n                    else {\r\n\r\n" +
                    "                        // Remove active class to section title\r\n                        $(this).removeClass('active');\r\n\r\n" +
                    "                        // Close the content panel\r\n" +
                    "                        $('.accordion ' + currentAttrValue).slideUp(300).removeClass('open');\r\n                    }\r\n\r\n" +
                    "                } else {\r\n\r\n                    // If chkExpand_CollapseAll is checked than do not close all\r\n" +
                    "                    if ($('#' + parntId + 'chkExpand_CollapseAll').is(':checked') == false) { close_accordion_section(); }\r\n\r\n" +
                    "                    // Add active class to section title\r\n                    $(this).addClass('active');\r\n\r\n" +
                    "                    // Open up the hidden content panel\r\n" +
                    "                    $('.accordion ' + currentAttrValue).slideDown(300).addClass('open');\r\n                }\r\n\r\n" +
                    "                e.preventDefault();\r\n            });\r\n\r\n" +
                    "            $('.selectthisrecord').on('change', function () {\r\n                SelectThisRecord(this);\r\n" +
                    "                //---- Added By Jonathan 30-Jun-2021 (Tsk-Id 951)\r\n                storeLocalData(this);\r\n            });\r\n\r\n" +
                    "            $('.promoRemark').on('change', function () {\r\n\r\n                var isValidpromoRemark = true;\r\n\r\n" +
                    "                $('#' + parntId + 'lblErrMsg').text('');\r\n                $(this).css('borderColor', '');\r\n\r\n" +
                    "                if ($(this).val().length > 2000) { //Changed from 100 to 2000 by Benjamin on 03-Jun-2017\r\n" +
                    "                    isValidpromoRemark = false;\r\n                }\r\n\r\n" +
                    "                if (isValidpromoRemark == false) {\r\n                    $(this).css('borderColor', 'RED');\r\n" +
                    "                    $('#' + parntId + 'hdnIsDescValid').val('N');\r\n" +
                    "                    //commented to add toaster on 05/11/2020 by Robert for PMS Task 259\r\n" +
                    "                    // $('#' + parntId + 'lblErrMsg').text('* Remark can not be more than 2000 characters.'); //Changed from 100 to 2000 by Benjamin on 03-Jun-2017\r\n" +
                    "                    messageMgr.ShowError('* Remark can not be more than 2000 characters.');\r\n" +
                    "                } else {\r\n                    $('#' + parntId + 'hdnIsDescValid').val('Y');\r\n                }\r\n\r\n            });\r\n\r\n" +
                    "            $('.validateDesc').on('change', function () {\r\n\r\n                var isValidDesc = true;\r\n\r\n" +
                    "                $('#' + parntId + 'lblErrMsg').text('');\r\n                $(this).css('borderColor', '');\r\n\r\n" +
                    "                var tempId = $(this).attr('id');\r\n" +
                    "                $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('.appraisalDataGoalDef').css('backgroundColor', '');\r\n\r\n" +
                    "                if ($(this).val().length > 1000) {\r\n                    isValidDesc = false;\r\n                }\r\n\r\n" +
                    "                if (isValidDesc == false) {\r\n                    $(this).css('borderColor', 'RED');\r\n" +
                    "                    $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('.appraisalDataGoalDef').css('backgroundColor', '#FFADAD');\r\n" +
                    "                    $('#' + parntId + 'hdnIsDescValid').val('N');\r\n" +
                    "                    $(this).attr('title', 'Maximum 1000 characters are allowed');\r\n                }\r\n" +
                    "                else {\r\n                    $('#' + parntId + 'hdnIsDescValid').val('Y');\r\n                }\r\n            });\r\n\r\n" +
                    "            $('.validateRating').on('change', function () {\r\n\r\n                var isValidRatingValue = true;\r\n\r\n" +
                    "                $('#' + parntId + 'lblErrMsg').text('');\r\n                $(this).css('borderColor', '');\r\n\r\n" +
                    "                var tempId = $(this).attr('id');\r\n" +
                    "                $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('.appraisalDataGoalDef').css('backgroundColor', '');\r\n\r\n" +
                    "                if (ValidateNum($(this).val()) == false) {\r\n                    isValidRatingValue = false;\r\n                }\r\n" +
                    "                else if (ValidateRatingRange(this) == false) {\r\n                    isValidRatingValue = false;\r\n                }\r\n\r\n" +
                    "                if (isValidRatingValue == false) {\r\n                    $(this).css('borderColor', 'RED');\r\n" +
                    "                    $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('.appraisalDataGoalDef').css('backgroundColor', '#FFADAD');\r\n" +
                    "                    $('#' + parntId + 'hdnIsRatingValid').val('N');\r\n                }\r\n                else {\r\n\r\n" +
                    "                    $('#' + parntId + 'hdnIsRatingValid').val('Y');\r\n\r\n" +
                    "                    var currentUserRating = parseFloat($(this).val());\r\n\r\n" +
                    "                    if ($('#' + parntId + 'hdnScoreWithoutDesi').val() == \"1\") { currentUserRating = currentUserRating.toFixed(); }\r\n" +
                    "                    else { currentUserRating = currentUserRating.toFixed(2); }\r\n\r\n" +
                    "                    if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_6').text(currentUserRating);\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnEmpWStage').val() == '0') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_0').text(currentUserRating);\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnEmpWStage').val() == '1') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_1').text(currentUserRating);\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnEmpWStage').val() == '2') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_2').text(currentUserRating);\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnEmpWStage').val() == '3') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_3').text(currentUserRating);\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnEmpWStage').val() == '4') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_4').text(currentUserRating);\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnEmpWStage').val() == '5') {\r\n\r\n" +
                    "                        $('#' + tempId.substring(0, tempId.lastIndexOf('_')) + '_pnlBody').find('#divRatingNumberSmall_5').text(currentUserRating);\r\n\r\n" +
                    "                    }\r\n\r\n                    DisplayTotalUserRating();\r\n                }\r\n            });\r\n\r\n" +
                    "            $('#copyRatingLink').on('click', function () {\r\n\r\n" +
                    "                if ($('#copyPanel').hasClass('aspNetDisabled')) { return; }\r\n\r\n" +
                    "                $('#copyOptions').removeClass('copyOptionsHide');\r\n                $('#copyOptions').addClass('copyOptionsShow');\r\n            });\r\n\r\n" +
                    "            $('.checkUnsavedData').on('click', function (e) {\r\n\r\n" +
                    "                if ($('#' + parntId + 'hdnDataChanged').val() == 'Y') {\r\n\r\n                    var clickedTab = $(this);\r\n\r\n" +
                    "                    $('#divConfirmSaveBackdrop').fadeIn(200);\r\n" +
                    "                    document.getElementById('divConfirmSaveBackdrop').style.height = document.body.clientHeight + 'px';\r\n" +
                    "                    $('#divConfirmSave').fadeIn(300);\r\n\r\n" +
                    "                    $('#btnOkUnsaved').off('click').on('click', function () {\r\n" +
                    "                        $('#divConfirmSaveBackdrop').fadeOut(200);\r\n                        $('#divConfirmSave').fadeOut(200);\r\n" +
                    "                        $('#' + parntId + 'hdnDataChanged').val('N');\r\n\r\n" +
                    "                        var id = $(clickedTab).attr('id');\r\n\r\n" +
                    "                        if (id == 'ctl00_BodyContentPlaceHolder_lnkBtnKSA_KRAView') {\r\n" +
                    "                            id = 'ctl00$BodyContentPlaceHolder$lnkBtnKSA_KRAView';\r\n                        } else {\r\n" +
                    "                            id = id.replace(/_/g, '$');\r\n                        }\r\n\r\n" +
                    "                        __doPostBack(id, '');\r\n                        return;\r\n                    });\r\n\r\n" +
                    "                    $('#btnCancelUnsaved').off('click').on('click', function () {\r\n" +
                    "                        $('#divConfirmSaveBackdrop').fadeOut(200);\r\n                        $('#divConfirmSave').fadeOut(200);\r\n                    });\r\n\r\n" +
                    "                    e.preventDefault();\r\n                }\r\n\r\n            });\r\n\r\n" +
                    "            //---- Added By Jonathan 30-Jun-2021 (Tsk-Id 951)\r\n            fillLocalData();\r\n" +
                    "            // Added  on 06/02/2025 for BUG ID 8802\r\n" +
                    "            $('#ctl00_BodyContentPlaceHolder_drpPromoFlag').change(function ()\n            {\n" +
                    "                var PromoFlagValue = $(this).val(); \n                if (PromoFlagValue == \"1\") {\n" +
                    "                    $('#ctl00_BodyContentPlaceHolder_LblRemark').text('Remark *');\n                } else {\n" +
                    "                    $('#ctl00_BodyContentPlaceHolder_LblRemark').text('Remark');\n                }\n            });\r\n" +
                    "            //END BUG ID 8802\r\n        });\r\n\r\n" +
                    "        function CloseCopyValuePanel() {\r\n            $('#copyOptions').removeClass('copyOptionsShow');\r\n" +
                    "            $('#copyOptions').addClass('copyOptionsHide');\r\n        }\r\n\r\n" +
                    "        function ExpandCollapseAll() {\r\n            if ($('#' + parntId + 'chkExpand_CollapseAll').is(':checked')) {\r\n" +
                    "                open_accordion_section();\r\n            } else {\r\n                close_accordion_section();\r\n            }\r\n        }\r\n\r\n" +
                    "        function DisplayTotalUserRating() {\r\n            var userRating = 0;\r\n" +
                    "            $('.repeaterContainer .validateRating').each(function (i, v) {\r\n\r\n" +
                    "                //if conditin added for confidential rating\r\n" +
                    "                if ($(v).parent().hasClass('hidden') == false) {\r\n" +
                    "                    userRating = parseFloat($(v).val()) + parseFloat(userRating);\r\n\r\n" +
                    "                    if ($('#' + parntId + 'hdnScoreWithoutDesi').val() == \"1\") { userRating = userRating.toFixed(); }\r\n" +
                    "                    else { userRating = userRating.toFixed(2); }\r\n                }\r\n            });\r\n\r\n" +
                    "            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') {\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingHr').text(userRating);\r\n\r\n" +
                    "            } else if ($('#' + parntId + 'hdnEmpWStage').val() == '0') {\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingSelf').text(userRating);\r\n\r\n" +
                    "            } else if ($('#' + parntId + 'hdnEmpWStage').val() == '1' && $('#' + parntId + 'hdnShowHodComment').val() == \"Y\") {  //check setup condition Sch+ TID:1005 (all laevels)\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingHead1').text(userRating);\r\n\r\n" +
                    "            } else if ($('#' + parntId + 'hdnEmpWStage').val() == '2' && $('#' + parntId + 'hdnShowHodComment').val() == \"Y\") {\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingHead2').text(userRating);\r\n\r\n" +
                    "            } else if ($('#' + parntId + 'hdnEmpWStage').val() == '3' && $('#' + parntId + 'hdnShowHodComment').val() == \"Y\") {\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingHead3').text(userRating);\r\n\r\n" +
                    "            } else if ($('#' + parntId + 'hdnEmpWStage').val() == '4' && $('#' + parntId + 'hdnShowHodComment').val() == \"Y\") {\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingHead4').text(userRating);\r\n\r\n" +
                    "            } else if ($('#' + parntId + 'hdnEmpWStage').val() == '5' && $('#' + parntId + 'hdnShowHodComment').val() == \"Y\") {\r\n\r\n" +
                    "                $('#' + parntId + 'lblRatingHead5').text(userRating);\r\n\r\n" +
                    "            }\r\n        }\r\n\r\n" +
                    "        function CallFromServer() {\r\n            $(document).ready(function () {\r\n" +
                    "                DisplayTotalUserRating();\r\n                ExpandCollapseAll();\r\n            });\r\n        }\r\n\r\n" +
                    "        //function OpenGoalAchieveList(GoalId, ) {\r\n" +
                    "        function OpenGoalAchieveList(GoalId, GoalForManager) {\r\n            try {\r\n" +
                    "                var reqCode = GoalId;\r\n                var ManagerGoal = GoalForManager;\r\n" +
                    "                if (reqCode == \"\") { alert('Please select a Goal'); }\r\n" +
                    "                //else { window.open(\"../PMS/ShowGoalAchieveList.aspx?req=\" + reqCode, \"Search\", \"left=5,top=140,height=400,width=800,scrollbars=1\"); }\r\n" +
                    "                else { window.open(\"../PMS/ShowGoalAchieveList.aspx?req=\" + reqCode + \"&GoalFor=\" + ManagerGoal, \"Search\", \"left=5,top=140,height=400,width=800,scrollbars=1\"); }\r\n" +
                    "            }\r\n            catch (ex) { }\r\n        }\r\n\r\n" +
                    "        function OpenEmployeeDetails() {\r\n            try {\r\n" +
                    "                var filter = document.getElementById(parntId + 'hdnFilter_Emp').value;\r\n" +
                    "                if (filter == \"\") { alert('Please select a Employee'); return; }\r\n\r\n" +
                    "                if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { window.open(\"../MISHR/ManagerDesk.aspx?filter=\" + filter + '&req=hr', \"EmployeeDetails\", \"left=10,top=10,height=600,width=950,scrollbar=yes,resizable=yes\"); }\r\n" +
                    "                else { window.open(\"../MISHR/ManagerDesk.aspx?filter=\" + filter + '&req=hod', \"EmployeeDetails\", \"left=10,top=10,height=600,width=950,scrollbar=yes,resizable=yes\"); }\r\n" +
                    "            }\r\n            catch (ex) { }\r\n        }\r\n\r\n" +
                    "        function OpenAddTrainingRequest() {\r\n            try {\r\n" +
                    "                var filter = document.getElementById(parntId + 'hdnAddTrainingReqFilterCond').value;\r\n" +
                    "                //pmsatr (PMS Add Training Request)\r\n                if (filter != \"\") {\r\n" +
                    "                    window.open(\"../Training/TrainingReqList.aspx?req=pmsatr&paralist=\" + filter, \"TrainingRequest\", \"left=10,top=10,height=600,width=770,scrollbar=yes,resizable=yes\");\r\n" +
                    "                }\r\n            }\r\n            catch (ex) { }\r\n        }\r\n\r\n" +
                    "        function CheckUnCheck(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').attr('checked', true); }\r\n" +
                    "            else { $('.chkSelectChild :checkbox').attr('checked', false); }\r\n        }\r\n\r\n" +
                    "        function SelectThisRecord(ctrl) {\r\n            try {\r\n                if (ctrl) {\r\n" +
                    "                    var ctrl_Id = $(ctrl).attr('id');\r\n" +
                    "                    var container_Id = ctrl_Id.substring(0, ctrl_Id.lastIndexOf('_')) + '_pnlBody';\r\n" +
                    "                    $('#' + container_Id).find('.chkSelectChild :checkbox')[0].checked = true;\r\n\r\n" +
                    "                    $('#' + parntId + 'hdnDataChanged').val('Y');\r\n                }\r\n" +
                    "            } catch (e) {\r\n                console.log('Error: Cannot select this row');\r\n            }\r\n        }\r\n\r\n" +
                    "        function ValidateRatingRange(ctrl) {\r\n\r\n            try {\r\n                var isValidRating = true;\r\n\r\n" +
                    "                if (ctrl) {\r\n\r\n                    var ctrl_Id = $(ctrl).attr('id');\r\n" +
                    "                    var container_Id = ctrl_Id.substring(0, ctrl_Id.lastIndexOf('_')) + '_pnlBody';\r\n\r\n" +
                    "                    var minRatingValue = $('#' + container_Id).find('.MinRatingValue input[type=hidden]');\r\n" +
                    "                    var maxRatingValue = $('#' + container_Id).find('.MaxRatingValue input[type=hidden]');\r\n" +
                    "                    var userRating = parseFloat($(ctrl).val());\r\n\r\n" +
                    "                    if (minRatingValue && maxRatingValue) {\r\n\r\n" +
                    "                        minRatingValue = parseFloat(minRatingValue.val());\r\n" +
                    "                        maxRatingValue = parseFloat(maxRatingValue.val());\r\n\r\n" +
                    "                        if (userRating < minRatingValue) {\r\n                            isValidRating = false;\r\n                        }\r\n" +
                    "                        else if (userRating > maxRatingValue) {\r\n                            isValidRating = false;\r\n                        }\r\n\r\n" +
                    "                        if (isValidRating == false) {\r\n\r\n" +
                    "                            if ($('#' + parntId + 'hdnRatingOption').val() == \"P\") { $(ctrl).attr('title', 'Range value should be in between 1 to ' + maxRatingValue); }\r\n" +
                    "                            else { $(ctrl).attr('title', 'Range value should be in between ' + minRatingValue + ' to ' + maxRatingValue); }\r\n" +
                    "                        }\r\n\r\n                    } else {\r\n                        isValidRating = false;\r\n" +
                    "                        //commented to add toaster on 05/11/2020 by Robert for PMS Task 259\r\n" +
                    "                        //$('#' + parntId + 'lblErrMsg').text('* Failed to validate Rating.');\r\n" +
                    "                        messageMgr.ShowError('* Failed to validate Rating.');\r\n                    }\r\n                }\r\n" +
                    "                else {\r\n                    isValidRating = false;\r\n" +
                    "                    //commented to add toaster on 05/11/2020 by Robert for PMS Task 259\r\n" +
                    "                    //$('#' + parntId + 'lblErrMsg').text('* Failed to validate Rating.');\r\n" +
                    "                    messageMgr.ShowError('* Failed to validate Rating.');\r\n                }\r\n\r\n" +
                    "                return isValidRating;\r\n\r\n            } catch (e) {\r\n                return false;\r\n            }\r\n        }\r\n\r\n" +
                    "        function ValidateNum(mValue) {\r\n\r\n            var isValidNum = true;\r\n" +
                    "            var regexp_Int = new RegExp(/^-?\\d+$/); // Integer\r\n" +
                    "            var regexp_Dbl = new RegExp(/(^-?\\d+$)|(^-?\\d+\\.\\d+$)/); // Double \r\n\r\n" +
                    "            if ($('#' + parntId + 'hdnScoreWithoutDesi').val() == '1') {\r\n\r\n" +
                    "                if (regexp_Int.test(mValue) == false) {\r\n\r\n                    isValidNum = false;\r\n\r\n" +
                    "                    if (regexp_Dbl.test(mValue)) {\r\n" +
                    "                        //commented to add toaster on 05/11/2020 by Robert for PMS Task 259\r\n" +
                    "                        // $('#' + parntId + 'lblErrMsg').text('* Please enter only Number, Decimal value is not allowed.');\r\n" +
                    "                        messageMgr.ShowError('* Please enter only Number, Decimal value is not allowed.');\r\n" +
                    "                    } else {\r\n" +
                    "                        //commented to add toaster on 05/11/2020 by Robert for PMS Task 259\r\n" +
                    "                        //$('#' + parntId + 'lblErrMsg').text('* Please enter only Number.');\r\n" +
                    "                        messageMgr.ShowError('* Please enter only Number.');\r\n" +
                    "                    }\r\n                }\r\n\r\n            } else {\r\n\r\n" +
                    "                if (regexp_Dbl.test(mValue) == false) {\r\n\r\n                    isValidNum = false;\r\n" +
                    "                    //commented to add toaster on 05/11/2020 by Robert for PMS Task 259\r\n" +
                    "                    //$('#' + parntId + 'lblErrMsg').text('* Please enter only Number.');\r\n" +
                    "                    messageMgr.ShowError('* Please enter only Number.');\r\n                }\r\n\r\n            }\r\n\r\n" +
                    "            return isValidNum;\r\n        }\r\n\r\n" +
                    "        function CopyRating() {\r\n\r\n            try {\r\n\r\n" +
                    "                if ($('#copyPanel').hasClass('aspNetDisabled')) { return; }\r\n" +
                    "                if ($('#' + parntId + 'ddlCopyValueFrom').is(':enabled') == false) { return; }\r\n\r\n" +
                    "                var isChecked = false;\r\n\r\n" +
                    "                $('.repeaterContainer .pnlBodyContainer').each(function (i, v) {\r\n\r\n" +
                    "                    var checkBox = $(this).find('.chkSelectChild input[type=checkbox]')[0];\r\n\r\n" +
                    "                    if (checkBox.checked) {\r\n\r\n                        isChecked = true;\r\n\r\n" +
                    "                        var txtValue = $(this).find('.appraisalDatatxtRating');\r\n\r\n" +
                    "                        if ($(txtValue).is(':enabled')) {\r\n\r\n" +
                    "                            var rating_SelfValue = $(this).find('.Rating_SelfValue input')[0].value;\r\n" +
                    "                            var rating_HeadValue1 = $(this).find('.Rating_HeadValue1 input')[0].value;\r\n" +
                    "                            var rating_HeadValue2 = $(this).find('.Rating_HeadValue2 input')[0].value;\r\n" +
                    "                            var rating_HeadValue3 = $(this).find('.Rating_HeadValue3 input')[0].value;\r\n" +
                    "                            var rating_HeadValue4 = $(this).find('.Rating_HeadValue4 input')[0].value;\r\n" +
                    "                            var rating_HeadValue5 = $(this).find('.Rating_HeadValue5 input')[0].value;\r\n\r\n" +
                    "                            var pFrom = $('#' + parntId + 'ddlCopyValueFrom :selected').val();\r\n\r\n" +
                    "                            if (pFrom == \"0\") { $(txtValue).val(parseFloat(rating_SelfValue)); }\r\n\r\n" +
                    "                            else if (pFrom == \"1\") { $(txtValue).val(parseFloat(rating_HeadValue1)); }\r\n\r\n" +
                    "                            else if (pFrom == \"2\") { $(txtValue).val(parseFloat(rating_HeadValue2)); }\r\n\r\n" +
                    "                            else if (pFrom == \"3\") { $(txtValue).val(parseFloat(rating_HeadValue3)); }\r\n\r\n" +
                    "                            else if (pFrom == \"4\") { $(txtValue).val(parseFloat(rating_HeadValue4)); }\r\n\r\n" +
                    "                            else if (pFrom == \"5\") { $(txtValue).val(parseFloat(rating_HeadValue5)); }\r\n\r\n" +
                    "                            if ($('#' + parntId + 'hdnScoreWithoutDesi').val() == \"1\") { $(txtValue).val(parseFloat($(txtValue).val()).toFixed()); }\r\n" +
                    "                            else { $(txtValue).val(parseFloat($(txtValue).val()).toFixed(2)); }\r\n\r\n" +
                    "                            $(txtValue).trigger('change');\r\n                        }\r\n                    }\r\n                });\r\n\r\n" +
                    "                if (isChecked == false) {\r\n" +
                    "                    //commented to add toaster on 04/11/2020 by Robert for PMS Task 259\r\n" +
                    "                    // $('#' + parntId + 'lblErrMsg').text('* Please select a record to copy values.');\r\n" +
                    "                    messageMgr.ShowInfo('* Please select a record to copy values.');\r\n                }\r\n" +
                    "                else {\r\n                    $('#' + parntId + 'hdnDataChanged').val('Y');\r\n                    CloseCopyValuePanel();\r\n                }\r\n" +
                    "            } catch (e) {\r\n                console.log('## Can not copy value');\r\n            }\r\n        }\r\n\r\n" +
                    "        function ValidateData() {\r\n\r\n            var isChecked = false;\r\n\r\n" +
                    "            $('#' + parntId + 'lblMsg').text('');\r\n            $('#' + parntId + 'lblErrMsg').text('');\r\n\r\n" +
                    "            $('#' + parntId + 'hdnIsRatingValid').val('');\r\n            $('#' + parntId + 'hdnIsDescValid').val('');\r\n\r\n" +
                    "            $('.repeaterContainer .pnlBodyContainer').each(function (i, v) {\r\n\r\n" +
                    "                var checkBox = $(this).find('.chkSelectChild input[type=checkbox]')[0];\r\n\r\n" +
                    "                if (checkBox.checked) {\r\n\r\n                    isChecked = true;\r\n\r\n" +
                    "                    // Goal || KSAKRA\r\n" +
                    "                    if ($('#' + parntId + 'hdnAppraisalType').val() == '2' || $('#' + parntId + 'hdnAppraisalType').val() == '3') {\r\n\r\n" +
                    "                        var txtValue = $(this).find('.appraisalDatatxtRating');\r\n                        $(txtValue).trigger('change');\r\n\r\n" +
                    "                        if ($('#' + parntId + 'hdnIsRatingValid').val() != 'N') {\r\n\r\n" +
                    "                            var txtDesc = $(this).find('.appraisalDatatxtDesc');\r\n                            $(txtDesc).trigger('change');\r\n                        }\r\n\r\n" +
                    "                    } else if ($('#' + parntId + 'hdnAppraisalType').val() == '1') { // Self Appraisal\r\n\r\n" +
                    "                        var txtDesc = $(this).find('.appraisalDatatxtDesc');\r\n                        $(txtDesc).trigger('change');\r\n\r\n                    }\r\n\r\n" +
                    "                    if ($('#' + parntId + 'hdnIsRatingValid').val() == 'N' || $('#' + parntId + 'hdnIsDescValid').val() == 'N') {\r\n" +
                    "                        return false;\r\n                    }\r\n                }\r\n            });\r\n\r\n" +
                    "            // Promotion\r\n            if ($('#' + parntId + 'hdnAppraisalType').val() == '4') {\r\n" +
                    "                isChecked = true;\r\n                $('#' + parntId + 'txtPromoRemark').trigger('change');\r\n            }\r\n\r\n" +
                    "            if (isChecked == false) {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Robert for PMS Task 259\r\n" +
                    "                //$('#' + parntId + 'lblErrMsg').text('* Please select a record to save.');\r\n" +
                    "                messageMgr.ShowInfo('Please select a record to save.');\r\n                return false;\r\n            }\r\n\r\n" +
                    "            if ($('#' + parntId + 'hdnIsRatingValid').val() == 'N') {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Robert for PMS Task 259\r\n" +
                    "                //$('#' + parntId + 'lblErrMsg').text('Invalid Value, Please review your ratings.');\r\n" +
                    "                messageMgr.ShowError('* Invalid Value, Please review your ratings.');\r\n                return false;\r\n            }\r\n\r\n" +
                    "            if ($('#' + parntId + 'hdnIsDescValid').val() == 'N') {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Robert for PMS Task 259\r\n" +
                    "                // $('#' + parntId + 'lblErrMsg').text('Invalid Data, Please review your Remark / Description.');\r\n" +
                    "                messageMgr.ShowError('* Invalid Data, Please review your Remark / Description.');\r\n                return false;\r\n            }\r\n\r\n" +
                    "            return true;\r\n        }\r\n\r\n" +
                    "        //---- Added By Jonathan 27-Feb-2020 (Tsk-Id 1413)   \r\n        function ArrangeTabs() {\r\n            try {\r\n" +
                    "                var TabOrder = getValById('hdnTabOrder').split(',');\r\n" +
                    "                for (var i = 0; i < TabOrder.length; i++) {\r\n                    if (i != TabOrder.length - 1) {\r\n" +
                    "                        $(getFullJQId(TabOrder[i + 1])).insertAfter(getFullJQId(TabOrder[i]));\r\n                    }\r\n                }\r\n" +
                    "                $('.appraisal_a_Buttons').css('display', 'block');\r\n            } catch (e) {\r\n" +
                    "                $('.appraisal_a_Buttons').css('display', 'block');\r\n                console.log(e);\r\n            }\r\n        }\r\n\r\n" +
                    "        //Added by Michael K. on 12-Nov-2020, PMS TID:317\r\n        function iframeFun() {\r\n" +
                    "            setTimeout(function () {\r\n                var Frame = document.getElementById(parntId + 'ltrPMSNote');\r\n" +
                    "                if (Frame != null) {\r\n" +
                    "                    $(getFullJQId('ltrPMSNote')).height(Frame.contentWindow.document.documentElement.scrollHeight);\r\n" +
                    "                }\r\n            }, 300);\r\n        }\r\n\r\n" +
                    "        $(document).ready(function () {\r\n            iframeFun();\r\n        });\r\n\r\n\r\n" +
                    "        //---- Added By Jonathan 30-Jun-2021 (Tsk-Id 951)\r\n        function storeLocalData(ele) {\r\n" +
                    "            const Calendar = $(getFullJQId('lAppraisalPeriod')).val()\r\n" +
                    "            const Employee = $(getFullJQId('lEmployee')).val()\r\n" +
                    "            const Employee_Code = $(getFullJQId('hdnEmpCode')).val()\r\n" +
                    "            const currentElemet = $(ele).attr('id');\r\n            const currentElemetValue = $(ele).val();\r\n" +
                    "            const tabId = $('.tabHeaderShowSelected').attr('id');\r\n\r\n" +
                    "            const StoreageKey = `${Employee_Code}-${Calendar}-${Employee}-${tabId}`;\r\n" +
                    "            let StoredData = JSON.parse(window.localStorage.getItem(StoreageKey));\r\n\r\n" +
                    "            StoredData = { ...StoredData, [currentElemet]: currentElemetValue };\r\n\r\n" +
                    "            window.localStorage.setItem(StoreageKey, JSON.stringify(StoredData));\r\n        }\r\n\r\n" +
                    "        function fillLocalData() {\r\n" +
                    "            const Calendar = $(getFullJQId('lAppraisalPeriod')).val()\r\n" +
                    "            const Employee = $(getFullJQId('lEmployee')).val()\r\n" +
                    "            const Employee_Code = $(getFullJQId('hdnEmpCode')).val()\r\n" +
                    "            const tabId = $('.tabHeaderShowSelected').attr('id');\r\n\r\n" +
                    "            const StoreageKey = `${Employee_Code}-${Calendar}-${Employee}-${tabId}`;\r\n" +
                    "            let StoredData = JSON.parse(window.localStorage.getItem(StoreageKey));\r\n" +
                    "            let storageIcon = '';\r\n            for (const key in StoredData) {\r\n" +
                    "                //Set Value\r\n                $(`#${key}`).val(StoredData[key])\r\n" +
                    "                //Check checkbox\r\n                SelectThisRecord(`#${key}`);\r\n" +
                    "                storageIcon = '<i class=\"far fa-hdd ls__hdd\"></i>';\r\n            }\r\n\r\n" +
                    "            if (storageIcon.length) {\r\n                $('#localStorageIcon').html(storageIcon);\r\n            }\r\n        }\r\n\r\n" +
                    "        function removeLocaData(key) {\r\n            const tabId = $('.tabHeaderShowSelected').attr('id');\r\n" +
                    "            key = `${key}-${tabId}`\r\n            window.localStorage.removeItem(key);\r\n        }\r\n\r\n" +
                    "    </script>\r\n");
            // Ties the literal to this page instance before it leaves the method. Since a new
            // control is made on every call, each build is tied to the page afresh. The relative
            // script paths inside the text, such as ../navbar_files/SpineLapp.js, are plain markup
            // and are resolved by the browser against the page address.
            @__ctrl.TemplateControl = this;
            // Five slots: slot 0 holds the control, slots 2 to 4 hold fixed values, and slot 1 is
            // never assigned, so it stays null when the array is passed on.
            global::System.Object[] __pageIds = new global::System.Object[5];
            // Slot 0 holds a reference to the same control object that is returned below, not a
            // separate copy of its text.
            __pageIds[0] = @__ctrl;
            // Slots 2 and 3 take integers boxed as objects, and these are passed on exactly as
            // given.
            __pageIds[2] = 340;
            __pageIds[3] = 45364;
            __pageIds[4] = true;
            // Hands the filled array to __PageInspector_SetTraceData once per build, before the
            // control is returned to the caller.
            __PageInspector_SetTraceData(__pageIds);
            return @__ctrl;
        }

        #line default
        #line hidden
    }
}
