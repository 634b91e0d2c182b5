/*
 * Builds a list of SQL UPDATE statements. Each statement rewrites the menu_Asp column of one
 * menu_info row, picked by its srid, so that the menu entry points to a page path with a fixed
 * query string. The method runs nothing against a database. It only hands back the strings, and
 * the caller that receives the list decides how and when they are executed. No fields or other
 * shared state are read or written, so every call builds a fresh list. Every statement is a
 * complete literal with no parameters, so running the same list twice leaves the same values in
 * the table.
 */
using SpineDBCommon;
using SpineWorkFlow;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;


namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        /// <summary>
        /// Returns the statements in the order they are added below, grouped by the page folder
        /// named in their paths. The list can come back empty only if an exception is raised before
        /// the first Add; otherwise it holds every statement added up to that point. Being private,
        /// it can be called only from members of the WebUpgrade partial class.
        /// </summary>
        private List<string> GetNewMenu()
        {
            // Declared before the try block so the catch branch can still return it. A variable
            // declared inside the try would be out of scope in the catch.
            List<string> sqlList = new List<string>();

            // The try covers only the building of strings. No SQL runs here, so database errors
            // such as a missing table surface wherever the caller executes these statements, not
            // in this catch.
            try
            {
                // Every entry has the same shape: UPDATE menu_info SET menu_Asp =
                // '<path>?<name>=<token>' WHERE srid = <n>. Only menu_Asp changes, and other
                // columns of the row keep their values. If no row has that srid, the WHERE clause
                // matches nothing and the statement updates zero rows without raising an error.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/ExpenseDashboard.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 766 ");
                // Uses the same CallFrom token as the ExpenseDashboard entry for srid 766, but on
                // a different page. Tokens are plain text here, and this method attaches no
                // meaning to them.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/TravelDashboard.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 764 ");
                // Paths starting with '~/' use the ASP.NET application-root marker, so they do not
                // depend on the folder of the current page. Turning '~' into a real URL is left to
                // whatever code renders menu_Asp as a link.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/PMSDashBoard.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 765 ");

                // Paths with neither '~/' nor a folder, such as 'EmpInfoEditList.aspx', carry no
                // location of their own. Where they resolve depends on the code that turns
                // menu_Asp into a link. Moving such a page therefore means editing this string as
                // well as the page.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpInfoEditList.aspx?cInfo=H5FQj4jJzpaKxFkGMBA0ug&ed=5MFoSrjNxGCIHlWPVx1fCA' WHERE srid = 175 ");
                // The @ prefix makes the C# literal verbatim, so characters such as & and - in the
                // query string are kept exactly as typed. Inside the SQL text, a single quote in a
                // path would end the SQL string early. It would have to be written as two quotes,
                // for example 'O''Hara.aspx'.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?req=e2ViB0e7HjEgXZ5FvwU9AA' WHERE srid = 374 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'VisaMaster.aspx?req=e2ViB0e7HjEgXZ5FvwU9AA' WHERE srid = 778 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/WebPublish.aspx?web=IqDDo-VSaUjWQYgKvZf-gA' WHERE srid = 437 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/WebPublish.aspx?web=Uvn_DGrHWMSOtG9RvjO2JA' WHERE srid = 438 ");
                // Several parameters are joined with & inside one SQL string literal. For srid 841
                // the stored value is EmployeeData.aspx with two parameters, MgrDesk and empdata,
                // each carrying a fixed token. Parameter names and their letter case are stored
                // exactly as written.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmployeeData.aspx?MgrDesk=5MFoSrjNxGCIHlWPVx1fCA&empdata=GNdbh5X492M1aIdWEmYtRA' WHERE srid = 841 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/LangSkillsRpt.aspx?reqFr=OeXFh8bbhiSKyOWmT9YlYQ' WHERE srid = 497 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/LangSkillsRpt.aspx?reqFr=5LlrWJ7yh0nXmB2na0R5HQ' WHERE srid = 498 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpDocReports.aspx?reqFr=aHVXbk7QikAx95WkKQK1Fg' WHERE srid = 867 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/WF/ApplicationRequestRpt.aspx?req=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 375 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=XI0s6BgS45NAIcoAHlNEeg' WHERE srid = 651 ");
                // EmpInfoEditList.aspx recurs under srids 173, 174, 368, 369 and 542, each with
                // its own cInfo token and the same ed token. Srid 175 uses a different ed value.
                // Each row gets its own full string, so editing one entry here changes only that
                // srid's link.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpInfoEditList.aspx?cInfo=H5FQj4jJzpaKxFkGMBA0ug&ed=muSX7bBJNx7VDUG0raZv3Q' WHERE srid = 173 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpInfoEditList.aspx?cInfo=WUiHEY8wuUt-6GJtk6Em7w&ed=muSX7bBJNx7VDUG0raZv3Q' WHERE srid = 174 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpInfoEditList.aspx?cInfo=hKoaG3IqTULcPJilTI8FFw&ed=muSX7bBJNx7VDUG0raZv3Q' WHERE srid = 368 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpInfoEditList.aspx?cInfo=gOqJxxJ5SQq9knRvJBIhig&ed=muSX7bBJNx7VDUG0raZv3Q' WHERE srid = 369 ");
                // UPDATEEmpDetails.aspx rows 370 to 373, 549 and 550 share one req token and
                // differ only in cinfo. Srid 374 instead uses a single req parameter with a
                // different token.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?cinfo=3Rl_FtwEt39Y7lAubUPhzg&req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 370 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?cinfo=6xChQBp_nVuUBiM39b6t2g&req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 371 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?cinfo=QVJYpdUDGjr1RAjyWmlMbA&req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 372 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?cinfo=75qZAyoAl2AM3oWpuzyevQ&req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 373 ");
                // This cinfo token is 43 characters long, while most neighbouring tokens are 22.
                // The SQL literal carries it unchanged regardless of length.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?cinfo=iWBnqCVRSIcy420JZyHMTojsi9L8zgcrAZp7AFU-_lM&req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 549 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'UPDATEEmpDetails.aspx?cinfo=V9J_xSFF9x5UrdsnURHyKQ&req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 550 ");
                // DownloadDocs.aspx appears under srids 866, 494, 495, 842, 669 and 670. Each uses
                // the reqfr parameter with its own token, except that 495 and 842 share one.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'DownloadDocs.aspx?reqfr=rmQk9rRpdF0kWN1ebighig' WHERE srid = 866 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'DownloadDocs.aspx?reqfr=nEm8OCw0RyNIhjSfLmdV6w' WHERE srid = 494 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'DownloadDocs.aspx?reqfr=q5ejnNdWtTIF5tmccX77Rw' WHERE srid = 495 ");
                // Same page and reqfr token as srid 495, plus a Form16 parameter. The two menu
                // rows therefore open the same page and differ only by this extra argument.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'DownloadDocs.aspx?reqfr=q5ejnNdWtTIF5tmccX77Rw&Form16=GNdbh5X492M1aIdWEmYtRA' WHERE srid = 842 ");
                // PerkList.aspx and InvestmentEntries.aspx each appear twice, under srids 134/435
                // and 135/378. Both pages take the same pair of req tokens, so each token is
                // shared by two pages.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'PerkList.aspx?req=rS79v7Pou8lmWKIJ-3s8nw' WHERE srid = 134 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'EmpInfoEditList.aspx?cInfo=2uvs2TQPkT5u-kcoM9sMbA&ed=muSX7bBJNx7VDUG0raZv3Q' WHERE srid = 542 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'InvestmentEntries.aspx?req=rS79v7Pou8lmWKIJ-3s8nw' WHERE srid = 135 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'PerkList.aspx?req=Hit1zuSMtBi9UaZ2qrRXMg' WHERE srid = 435 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'InvestmentEntries.aspx?req=Hit1zuSMtBi9UaZ2qrRXMg' WHERE srid = 378 ");

                // Blank lines only separate groups of related paths and have no effect on the
                // list. From here the entries target request reports and ConfirmationReq.aspx,
                // with reqFr tokens reused from earlier entries.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/WF/ApplicationRequestRpt.aspx?req=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 376 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'ConfirmationReq.aspx?reqFr=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 485 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'ConfirmationReq.aspx?reqFr=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 493 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'ConfirmationReq.aspx?reqFr=5ztdWZmyBtiqoiftoe7rDQ' WHERE srid = 486 ");

                // The folder is written '~/PAYMast' here and '~/PayMast' further down. Each string
                // is stored with the casing it has in this code, and nothing normalises it.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PAYMast/EmpTerminationList.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 565 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/MISHR/ResignRequestHRList.aspx?reqfor=1wVX2gcsuiL-6lAvFYSRzQ' WHERE srid = 663 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PAYMast/EmpTerminationList.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 566 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PAYMast/EmpTermination.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 567 ");
                // RetiringListRpt.aspx takes one CallFrm parameter, and its two rows (584 and 587)
                // differ only in that token.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/MISHR/RetiringListRpt.aspx?CallFrm=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 584 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/MISHR/RetiringListRpt.aspx?CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 587 ");

                // Leave pages start here. Several pages recur with different values for the same
                // parameter. For example, HODLeaveList.aspx is assigned to srids 692, 693 and 694
                // with three different apptype tokens.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveReasons.aspx?req=9i44NL7IvqRox1fuw73T0Q' WHERE srid = 546 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveBalanceDetail.aspx?reqFor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 562 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/HODLeaveList.aspx?apptype=TjazboiRD9mBTxlMEJ9rJg' WHERE srid = 692 ");
                // TeamMemberAppr.aspx uses the lowercase parameter name clfrm, unlike the CallFrom
                // spelling on other pages. The spelling is kept exactly.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/TeamMemberAppr.aspx?clfrm=-Og58YkKbs5iR2RE0I19Jw' WHERE srid = 621 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/TeamMemberAppr.aspx?clfrm=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 622 ");
                // LeaveCancelList.aspx rows 232, 363 and 364 use the same reqtype parameter. Srids
                // 363 and 364 share their tokens with the OutdoorDutyList and ODApproveList rows
                // nearby.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveCancelList.aspx?reqtype=6ZufVDbpYsnnw2O94Tldqw' WHERE srid = 232 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveDashboardNew.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 755 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/OutdoorDutyList.aspx?odtype=DdrfSyci-juwKNQ8OYxAXA' WHERE srid = 207 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/HODLeaveList.aspx?apptype=DdrfSyci-juwKNQ8OYxAXA' WHERE srid = 693 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/ODApproveList.aspx?odtype=DdrfSyci-juwKNQ8OYxAXA' WHERE srid = 208 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveCancelList.aspx?reqtype=DdrfSyci-juwKNQ8OYxAXA' WHERE srid = 363 ");
                // LeaveAppReport.aspx takes two parameters. Srids 445 and 231 share ReportReqType
                // and differ only in CallFrm, and the same pairing repeats for 639/640 and
                // 818/819.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAppReport.aspx?ReportReqType=Ym_NYO6YRz7UdPVxIKjmfg&CallFrm=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 445 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAppReport.aspx?ReportReqType=Ym_NYO6YRz7UdPVxIKjmfg&CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 231 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/OutdoorDutyList.aspx?odtype=FQgbmMOuKn9b-kfXS2NWlA' WHERE srid = 359 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/HODLeaveList.aspx?apptype=3_nbzcxWXAStX9kelSQMKQ' WHERE srid = 694 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/ODApproveList.aspx?odtype=FQgbmMOuKn9b-kfXS2NWlA' WHERE srid = 360 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveCancelList.aspx?reqtype=FQgbmMOuKn9b-kfXS2NWlA' WHERE srid = 364 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAppReport.aspx?ReportReqType=FQgbmMOuKn9b-kfXS2NWlA&CallFrm=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 639 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAppReport.aspx?ReportReqType=FQgbmMOuKn9b-kfXS2NWlA&CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 640 ");

                // LeaveAdjustment.aspx rows 471 and 472 differ only in userType, with Type held
                // fixed.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustment.aspx?userType=FUdVTuoLnORnvi84mBYEpA&Type=sUW5N6nmMNEScZeZnMcLrw' WHERE srid = 471 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustment.aspx?userType=EC1LDIHLL1YkATn-M6y9-g&Type=sUW5N6nmMNEScZeZnMcLrw' WHERE srid = 472 ");
                // LeaveAdjustmentReport.aspx rows 473 and 474 share AdjType and differ in CallFrm.
                // Srid 479 passes a different AdjType alone.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustmentReport.aspx?AdjType=5MFoSrjNxGCIHlWPVx1fCA&CallFrm=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 473 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustmentReport.aspx?AdjType=5MFoSrjNxGCIHlWPVx1fCA&CallFrm=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 474 ");

                // These carry the most parameters in this method: userType, Type, CallFor and
                // Mode. Srids 590 and 591 are identical except for Mode, and 476 and 589 also
                // differ in userType and CallFor.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustment.aspx?userType=EC1LDIHLL1YkATn-M6y9-g&Type=5Q9OXp2vCtn9cFPFc_Dhuw&CallFor=Pr456GGDTyDIED-M-nw6wA&Mode=BMZ68ckfsZEQHC-kLe4Dbw' WHERE srid = 476 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustment.aspx?userType=FUdVTuoLnORnvi84mBYEpA&Type=5Q9OXp2vCtn9cFPFc_Dhuw&CallFor=OJOhFu807uZu5sUuxZa1nQ&Mode=BMZ68ckfsZEQHC-kLe4Dbw' WHERE srid = 589 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustment.aspx?userType=EC1LDIHLL1YkATn-M6y9-g&Type=5Q9OXp2vCtn9cFPFc_Dhuw&CallFor=joxrTk14mrTY-_bUyIysFQ&Mode=BMZ68ckfsZEQHC-kLe4Dbw' WHERE srid = 590 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustment.aspx?userType=EC1LDIHLL1YkATn-M6y9-g&Type=5Q9OXp2vCtn9cFPFc_Dhuw&CallFor=joxrTk14mrTY-_bUyIysFQ&Mode=jWbE7hPxRP6oXWG6x5V4-A' WHERE srid = 591 ");
                // Unlike the neighbouring report rows, this entry passes a single AdjType
                // parameter and no CallFrm.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAdjustmentReport.aspx?AdjType=3AXqrDplZOumDw6aEwCfvQ' WHERE srid = 479 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAppReport.aspx?ReportReqType=TjazboiRD9mBTxlMEJ9rJg&CallFrm=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 818 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveAppReport.aspx?ReportReqType=TjazboiRD9mBTxlMEJ9rJg&CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 819 ");
                // LeaveBalanceReport.aspx and LeaveBalanceDetail.aspx rows come in pairs that use
                // the same two tokens, under parameter names balrpt and reqFor respectively.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveBalanceReport.aspx?balrpt=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 820 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveBalanceReport.aspx?balrpt=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 821 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveBalanceDetail.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 822 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveBalanceDetail.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 823 ");
                // NoteSettings.aspx recurs in most groups with a different mdl token each time. In
                // this method, every NoteSettings row stores a distinct token.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=-YSVb0eRQfMoN9osmhBThA' WHERE srid = 647 ");

                // LeaveReasons.aspx appears under srids 546, 520, 664, 545 and 625, each with a
                // req value. Srid 625 repeats 546's value exactly.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveReasons.aspx?req=PQNiF4hIdYK42qG3Qp9KXw' WHERE srid = 520 ");
                // impdata.aspx gets the same req token as the LeaveReasons entry for srid 520, on
                // a different page.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'impdata.aspx?req=PQNiF4hIdYK42qG3Qp9KXw' WHERE srid = 595 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveReasons.aspx?req=ujKOE0NXEc8T0Ao5K3eRCQ' WHERE srid = 664 ");
                // Attendance pages under ~/Atten start here. AttendanceCapSnap.aspx rows 801, 804
                // and 802 differ only in CallFrm.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttendanceCapSnap.aspx?CallFrm=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 801 ");

                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttendanceCapSnap.aspx?CallFrm=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 804 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttendanceCapSnap.aspx?CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 802 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/MyAttendanceReport.aspx?Callfrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 698 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/MyAttendanceReport.aspx?Callfrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 760 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenDashBoard.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 756 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/DailyAttenEntryMonthly.aspx?Callfrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 761 ");
                // AttendanceMuster.aspx rows 592 and 593 differ only in CallFor. The two tokens
                // used here recur in many report entries of this method.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttendanceMuster.aspx?CallFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 592 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttendanceMuster.aspx?CallFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 593 ");
                // The folder is written in lowercase as '~/atten', while most other entries use
                // '~/Atten'. Both forms are stored as written.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/atten/MobileIOApproval.aspx?Callfrom=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 718 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/MobileIORpt.aspx?Callfrom=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 828 ");
                // SwipeReport.aspx rows 362 and 361 pass only req. Srids 483 and 492 later add a
                // reqType parameter to the same req values.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/SwipeReport.aspx?req=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 362 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/SwipeReport.aspx?req=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 361 ");

                // ShortLeave pages: ShortLeaveApp.aspx rows 809 to 812 differ only in their four
                // CallFrom tokens.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ShortLeave/ShortLeaveApp.aspx?CallFrom=L5KntK9PbVGYr4E9YbhgvA' WHERE srid = 809 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ShortLeave/ShortLeaveApp.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 810 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ShortLeave/ShortLeaveApp.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 811 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ShortLeave/ShortLeaveApp.aspx?CallFrom=SVy7UktppsVCNmnbXnHXDw' WHERE srid = 812 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ShortLeave/ShortLeaveReport.aspx?callfrm=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 813 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ShortLeave/ShortLeaveReport.aspx?callfrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 814 ");
                // Srid 852 later receives this same value. Two menu rows can hold identical
                // targets, and updating one leaves the other as set here.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=PkppMYMM86MVr1HC_kyOfA' WHERE srid = 825 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=OJOhFu807uZu5sUuxZa1nQ&calfrom=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 826 ");
                // The tab and space characters after the srid number lie outside the quoted SQL
                // literal. The database reads them as ordinary whitespace, so the stored menu_Asp
                // value is unaffected.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 277	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=XNwr_d0cfWYFjfNIe9QCMg' WHERE srid = 608	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSReports.aspx?clfrm=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 646	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TimeSheetDashBoard.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 758 ");
                // OTEntry.aspx rows 341 and 342 differ only in the OTApproval token, and
                // OTRpt.aspx rows 343 and 344 follow the same pattern with OTRpt.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/OTApr/OTEntry.aspx?OTApproval=dQ_hZG6m2W9a-ET8Hudypg' WHERE srid = 341	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/OTApr/OTEntry.aspx?OTApproval=46XNI2N5wm7e9B121BTVmg' WHERE srid = 342	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/OTApr/OTRpt.aspx?OTRpt=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 343	   ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/OTApr/OTRpt.aspx?OTRpt=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 344	   ");
                // ShiftRoster.aspx takes two parameters. Srids 302, 365, 367 and 318 cover both
                // shftrpt tokens crossed with both req tokens.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ShiftRoster.aspx?shftrpt=TPZkmAl8-Lp5pbX7Ri6Dsg&req=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 302	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ShiftRoster.aspx?shftrpt=TPZkmAl8-Lp5pbX7Ri6Dsg&req=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 365	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ShiftRoster.aspx?shftrpt=58ifFAl0OH0xT176NjoQyw&req=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 367	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ShiftRoster.aspx?shftrpt=58ifFAl0OH0xT176NjoQyw&req=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 318	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ShiftChangeRequest.aspx?reqfr=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 481						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ShiftChangeRequest.aspx?reqfr=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 482						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/SwipeReport.aspx?req=joxrTk14mrTY-_bUyIysFQ&reqType=pAh4y676PQ-U_MQlif0CRw' WHERE srid = 483					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/SwipeReport.aspx?req=Pr456GGDTyDIED-M-nw6wA&reqType=pAh4y676PQ-U_MQlif0CRw' WHERE srid = 492					 ");
                // Uses a view parameter on a page in the Roster subfolder. This is the only entry
                // in this method that uses that parameter name.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/Roster/RosterTrans.aspx?view=RE5gx3JNswBTLz0LNOVCMQ' WHERE srid = 515						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/ImportRoster.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 747					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenMusterWithDetailsReport.aspx?CallFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 859					 ");
                // AttenMusterWithDetailsReport.aspx appears under srids 859, 754, 860 and 610 with
                // different parameter sets: CallFor alone, IsGrp alone, both together, or rptType.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenMusterWithDetailsReport.aspx?IsGrp=5MFoSrjNxGCIHlWPVx1fCA' WHERE srid = 754					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenMusterWithDetailsReport.aspx?IsGrp=5MFoSrjNxGCIHlWPVx1fCA&CallFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 860					 ");
                // InOutReport.aspx rows 215 and 226 differ only in ReportType, and
                // AttenCapRpt.aspx uses the same parameter name with other tokens.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/InOutReport.aspx?ReportType=qm4MXKsz5lUGVTnkE1Ef9A' WHERE srid = 215				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/InOutReport.aspx?ReportType=NYPUxmxzvk2ri0hxgjQnBw' WHERE srid = 226				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenCapRpt.aspx?ReportType=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 805				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenCapRpt.aspx?ReportType=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 806				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/AttenMusterWithDetailsReport.aspx?rptType=O5HHFOqqS35kjo8HRmEKWg' WHERE srid = 610			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/MonthlyAttendanceSummary.aspx?Callfrom=mo_GkU8B3KI0ql-Prd5NhA' WHERE srid = 576	   	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/MonthlyAttendanceSummary.aspx?Callfrom=E7DtzX-bMc6McD9phatTsg' WHERE srid = 759	   	 ");
                // UnlockDeleteAttenData.aspx rows 598, 599 and 662 differ in Type. Srid 845
                // repeats 662's Type and adds reqfor.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/UnlockDeleteAttenData.aspx?Type=BGJy4MJg1ueILDEORlewyw' WHERE srid = 598			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/UnlockDeleteAttenData.aspx?Type=Kjth3pMrCMtQrrLDQclxfg' WHERE srid = 599			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/UnlockDeleteAttenData.aspx?Type=vif3yHs73HjlALoqP9lYoQ' WHERE srid = 662			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/UnlockDeleteAttenData.aspx?reqfor=joxrTk14mrTY-_bUyIysFQ&Type=vif3yHs73HjlALoqP9lYoQ' WHERE srid = 845			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/UPDATEAlternateSwipeDt.aspx?calfrom=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 829			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/UPDATEAlternateSwipeDt.aspx?calfrom=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 830			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=PUSFhCJChx2OsU59cneaAw' WHERE srid = 648	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=Zq57sRGxeqzC9u8ytVcUmA' WHERE srid = 862	");

                // Reimbursement and expense pages start here. FlexiBasketList.aspx rows 447, 448
                // and 449 differ only in req.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Reim/FlexiBasketList.aspx?req=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 447	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Reim/FlexiBasketList.aspx?req=wl5DP32g1PuGMH_W-ox_QQ' WHERE srid = 448	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Reim/FlexiBasketList.aspx?req=itIU0kz1azpXPAwEzqc1Eg' WHERE srid = 449	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ReimDashNew.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 757	 ");
                // Same value as srid 277 and later 853, so three menu rows end up pointing to the
                // same page and token.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 547 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveReasons.aspx?req=KFYagt-qFj46VxbMMDoRxw' WHERE srid = 545 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/ExpensePayment.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 708 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/ExpensePaymentReport.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 710 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/ExpensePayment.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 709 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/TEList.aspx?reqfrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 734 ");
                // Srids 308 and 307 differ in the Terpt token and also in how the page name is
                // cased, 'Terpt.aspx' versus 'TERpt.aspx'. Both are stored as written.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/Terpt.aspx?Terpt=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 308 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/TERpt.aspx?Terpt=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 307 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/ExpensePaymentReport.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 711 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/ExpenseDashboard.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 773 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=MENz36T_M7C4IVQDFBwqDA' WHERE srid = 707 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=0LLDvpgHdXpe3b0Ghq_3hg' WHERE srid = 706 ");
                // The space and tab after the srid fall outside the SQL literal, so they do not
                // alter what is stored.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=o26a7g02Tz_iuXSKj1evtA' WHERE srid = 650 	");

                // Repeats values set earlier: 852 matches 825, 853 matches 277, 854 matches 826,
                // and 855 matches 608. Each srid still gets its own statement.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=PkppMYMM86MVr1HC_kyOfA' WHERE srid = 852			");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 853			");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=OJOhFu807uZu5sUuxZa1nQ&calfrom=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 854	   ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Atten/TimeSheet/TSProjList.aspx?reqFor=XNwr_d0cfWYFjfNIe9QCMg' WHERE srid = 855			");

                // Performance-management pages under ~/PMS follow, starting with a root-less
                // MonthlyCompSummRpt.aspx entry that passes a ReqPMS parameter.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'MonthlyCompSummRpt.aspx?ReqPMS=ALqXU3uu1pMIxECfM8n15A' WHERE srid = 597 		");
                // GoalDefNew.aspx rows 266, 152 and 840 vary both parameters. 266 and 152 share
                // CallFor and differ in glcall, while 152 and 840 share glcall and differ in
                // CallFor.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalDefNew.aspx?glcall=EjBEi78j6mg1g3f1de7w6w&CallFor=gg1Eq1_PgMJN_r6_0SPvtw' WHERE srid = 266 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalDefNew.aspx?glcall=Pr456GGDTyDIED-M-nw6wA&CallFor=gg1Eq1_PgMJN_r6_0SPvtw' WHERE srid = 152 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalDefNew.aspx?glcall=Pr456GGDTyDIED-M-nw6wA&CallFor=BYYbQxDFAV9nSoep3sZKTQ' WHERE srid = 840 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/AppraisalTarget.aspx?req=e2ViB0e7HjEgXZ5FvwU9AA' WHERE srid = 353							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalAchieve.aspx?req=J4H5UumYkNVZsbudXw8esA' WHERE srid = 354								 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalAchieve.aspx?req=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 355								 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalAchieve.aspx?req=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 356								 ");
                // Appraisal.aspx rows 154, 220 and 221 differ only in reqfor. GoalAchieve.aspx
                // rows 354 to 356 likewise differ only in req.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/Appraisal.aspx?reqfor=J4H5UumYkNVZsbudXw8esA' WHERE srid = 154								 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/Appraisal.aspx?reqfor=EjBEi78j6mg1g3f1de7w6w' WHERE srid = 220								 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/Appraisal.aspx?reqfor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 221								 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/PMSResubmission.aspx?calfrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 843						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/PMSDashBoard.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 775							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/AppraisalScoreList.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 557						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/PMSEmpReportCard.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 776						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/PMSEmpReportCard.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 777						 ");
                // norm.aspx rows 297, 605 and 601 differ in reqFor. The token for 605 is longer
                // than the other two and is stored in full.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/norm.aspx?reqFor=oZ9ohkytqI9dNu8wawxDng' WHERE srid = 297									 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/norm.aspx?reqFor=Q65akfu3HPTNFVjzOB89ZapAoo1bcrq5BVP8q6AcxVA' WHERE srid = 605					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/norm.aspx?reqFor=lfddESTjsDgV6NwQUPGQ3A' WHERE srid = 601									 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/PMSCompetencyMapping.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 554					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GAPAnalysisReport.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 556						 ");
                // AppraisalReports.aspx rows 603, 223 and 268 use three of the tokens that recur
                // across this method under ReportReq.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/AppraisalReports.aspx?ReportReq=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 603						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/AppraisalReports.aspx?ReportReq=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 223						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/AppraisalReports.aspx?ReportReq=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 268						 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=d7O7Ulxn5yI40NAE031EiA' WHERE srid = 649										 ");
                // fundAllocation.aspx and the two fundReport.aspx rows use Callfrom and CallFrom
                // respectively. The differing case of the parameter name is kept as written.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/fundAllocation.aspx?Callfrom=p09pXgw8e3B0P6W97HYhhA' WHERE srid = 835					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/fundReport.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 837							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/fundReport.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 838							 ");

                // Recruitment pages under ~/Recr follow. CanSerach.aspx rows 253 and 276 differ
                // only in viewOpt, and vacancyMast.aspx rows 261 and 347 differ only in pg.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/CanSerach.aspx?viewOpt=_akrw7k6QHZ0SaxmdIpLVg' WHERE srid = 253					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/vacancyMast.aspx?pg=J4H5UumYkNVZsbudXw8esA' WHERE srid = 261					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/vacancyMast.aspx?pg=e2ViB0e7HjEgXZ5FvwU9AA' WHERE srid = 347					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/CanSerach.aspx?viewOpt=LlBBA8nnFx8cIestzpuVcg' WHERE srid = 276					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/SortlistedCan.aspx?callby=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 275				");
                // InterviewMast.aspx and AssignStatus.aspx each appear twice with different tokens
                // in their single parameter. Srid 349 then uses a longer req token.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/InterviewMast.aspx?Intsch=11QThr-mJrx6DIxOYHLTtw' WHERE srid = 240				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/InterviewMast.aspx?Intsch=GL-fhusytsub7ICnoZ6ivg' WHERE srid = 241				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/AssignStatus.aspx?req=Atc3c3dBhxfJBmap0M-K8Q' WHERE srid = 536					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/AssignStatus.aspx?req=mY3T2_dn59KJAKeyDteF7Q' WHERE srid = 535					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Recr/InterviewSelRpt.aspx?req=8IaAyMjMcV8V6wvBIyIJTrydjzJEbW6ujPxqGfj7bkE' WHERE srid = 349		");

                // Training pages follow. TrainingCalendar.aspx rows 788, 789 and 433 differ only
                // in reqfor.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/TrainingCalendar.aspx?reqfor=iKFeGbBlKkDmPQzkFu0uXg' WHERE srid = 788					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/TrainingCalendar.aspx?reqfor=6U1Rbh8d3TpqFdFl8NxuTA' WHERE srid = 789					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/TrainingRelearning.aspx?reqfor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 799			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/TrainingRelearning.aspx?reqfor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 800			 ");
                // AdminTrainingList.aspx is assigned to six srids (149, 424, 425, 426, 864, 865).
                // Each carries its own req token, and two of those tokens are longer than the
                // rest.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/AdminTrainingList.aspx?req=0cK4Lk8TXZFWmPngzAgyEw' WHERE srid = 149					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/AdminTrainingList.aspx?req=Aup0U22iFmFVzGn-NEAg_A' WHERE srid = 424					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/AdminTrainingList.aspx?req=zU6Y6cz0nmU7elWiVBpGnPyXlWAtnKOI3RjVALV1YNA' WHERE srid = 425");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/AdminTrainingList.aspx?req=PxmFpCN0ttijwXNTP3vIs0DnaDRoZ6mlic972rEdMxQ' WHERE srid = 426");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/AdminTrainingList.aspx?req=rkOabMx-QH4uVZ1a68ghCQ' WHERE srid = 864					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/AdminTrainingList.aspx?req=zp9jixxVrbWvQpN5KgKOhg' WHERE srid = 865					 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/TrainingCalendar.aspx?reqfor=3KeCURr52c4PJr6dOk5ltA' WHERE srid = 433					 ");
                // skillsInfo.aspx, qualiDetails.aspx and MyTrainingList.aspx each take the same
                // three reqfor tokens, spread over srids 790 to 798.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'skillsInfo.aspx?reqfor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 790									 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'skillsInfo.aspx?reqfor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 796 							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'skillsInfo.aspx?reqfor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 793							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'qualiDetails.aspx?reqfor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 791							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'qualiDetails.aspx?reqfor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 797							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'qualiDetails.aspx?reqfor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 794							 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/MyTrainingList.aspx?reqfor=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 792			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/MyTrainingList.aspx?reqfor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 798			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/MyTrainingList.aspx?reqfor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 795			 ");

                // Travel pages: TravelCategory.aspx rows 615 to 617 differ in reqfor, and
                // AddTicketInfo.aspx rows 281 and 282 differ in callby.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/TravelCategory.aspx?reqfor=3KgrENeo7e20QvKw20RxAw' WHERE srid = 615				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/TravelCategory.aspx?reqfor=hGwR6YYtAqNNL_XTFMNAtA' WHERE srid = 616				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/TravelCategory.aspx?reqfor=Dc6Kc-otl6VsxcuobFP1uw' WHERE srid = 617				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/AddTicketInfo.aspx?callby=eQOnNrp5h3V864zqZXnSFQ' WHERE srid = 281				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/AddTicketInfo.aspx?callby=J4H5UumYkNVZsbudXw8esA' WHERE srid = 282				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/TravelDesk/TravelDashboard.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 774			 ");

                // VisiterReqAdd.aspx and VisiterExit.aspx share the same visitreq token on two
                // different pages.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/MISHR/VisiterReqAdd.aspx?visitreq=B4rrZAF1nzzU_ALVD_ccew' WHERE srid = 323	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/MISHR/VisiterExit.aspx?visitreq=B4rrZAF1nzzU_ALVD_ccew' WHERE srid = 324	");
                // The HR query category pages are root-less. Srid 290 and srid 259 further down
                // both use QueHRCategoryMast.aspx, with different catfor tokens.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'QueHRCategoryMast.aspx?catfor=5MFoSrjNxGCIHlWPVx1fCA' WHERE srid = 290	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'QueHRSubCategoryMast.aspx?reqfor=Tyz_bTvBz3ogjVR9qSqgRw' WHERE srid = 611	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/QryDesk/QRReports.aspx?req=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 653	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/GDB/DiscussionBoard.aspx?clfrm=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 644	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/GDB/DiscussionBoard.aspx?clfrm=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 645	");
                // This row spells the parameter callFrom, while srid 728 on the same page uses
                // CallFrom. Each row stores its own spelling.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Booking/AssetsBooking.aspx?callFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 727	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Booking/AssetsBooking.aspx?CallFrom=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 728	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/booking/BookingAppr.aspx?CallFrom=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 730		 ");
                // BIK_ItemTrans.aspx and BIK_ItemReport.aspx sit under ~/Expense. Each has two
                // rows (770/769 and 772/771) that differ only in CallFrom.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/BIK_ItemTrans.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 770		 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/BIK_ItemTrans.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 769		 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/BIK_ItemReport.aspx?CallFrom=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 772		 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Expense/BIK_ItemReport.aspx?CallFrom=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 771		 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=haoUhpIUZucbeTUXinBFlg' WHERE srid = 705										 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'NoteSettings.aspx?mdl=zTpgSt2vBKQWI-AW-t_cjA' WHERE srid = 846										 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'QueHRCategoryMast.aspx?catfor=muSX7bBJNx7VDUG0raZv3Q' WHERE srid = 259								");
                // QueryToHRNew.aspx rows 201 and 202 differ only in req.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'QueryToHRNew.aspx?req=OJOhFu807uZu5sUuxZa1nQ' WHERE srid = 201										");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'QueryToHRNew.aspx?req=qmuxayrFp8e0uLoi9arHgg' WHERE srid = 202										");
                // The same value is set again for srid 627, and srid 583 uses the same page with a
                // different CallFrm.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/EmpContactListReport.aspx?CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 204	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/EmpTermination.aspx?reqFor=qmuxayrFp8e0uLoi9arHgg' WHERE srid = 460	 ");
                // EmpListReport.aspx rows 468 and 469 differ only in pgtype.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/EmpListReport.aspx?pgtype=nScGUvE685VCdn_aqyhXlA' WHERE srid = 468	 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/EmpListReport.aspx?pgtype=MW1hP3CC_nO3FGnOr63-ew' WHERE srid = 469	 ");
                // LoanAdjustment.aspx rows 488 and 489 reuse the userType tokens that
                // LeaveAdjustment.aspx has for srids 471 and 472.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/LoanAdjustment.aspx?userType=FUdVTuoLnORnvi84mBYEpA' WHERE srid = 488	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Training/LoanAdjustment.aspx?userType=EC1LDIHLL1YkATn-M6y9-g' WHERE srid = 489	");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/AttenBasket.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 559		 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/AttenBasket.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 560		 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/EmpContactListReport.aspx?CallFrm=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 583");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/IncentivesReport.aspx?reqFor=joxrTk14mrTY-_bUyIysFQ' WHERE srid = 586 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PayMast/IncentivesReport.aspx?reqFor=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 594 ");
                // Identical to the value stored for srid 546.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Leave/LeaveReasons.aspx?req=9i44NL7IvqRox1fuw73T0Q' WHERE srid = 625			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/EmpContactListReport.aspx?CallFrm=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 627");
                // EditUserMenu.aspx under ~/ADM takes a parameter named for, with its own token.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/ADM/EditUserMenu.aspx?for=dBieiiaXwJB6ciVK1y7PLA' WHERE srid = 668			 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'DownloadDocs.aspx?reqfr=XzkWdv24VyKKAHMbKL7Zrw' WHERE srid = 669				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = 'DownloadDocs.aspx?reqfr=0nNdQzG4nifWe8O6iP32NA' WHERE srid = 670				 ");
                // A page under ~/Cust, with the req token shared by many report entries.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/Cust/CompensatoryRpt_LU.aspx?req=Pr456GGDTyDIED-M-nw6wA' WHERE srid = 677	 ");
                // GoalTask.aspx rows 683, 684 and 685 differ only in req. These are the last
                // statements added.
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalTask.aspx?req=wl5DP32g1PuGMH_W-ox_QQ' WHERE srid = 683				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalTask.aspx?req=V1LomsYrbvi8DNqN9D-R1Q' WHERE srid = 684				 ");
                sqlList.Add(@" UPDATE menu_info SET  menu_Asp = '~/PMS/GoalTask.aspx?req=pOGsF-4npfwEJZxkumNNVg' WHERE srid = 685				 ");

                // Normal exit: the complete list, in the order the statements were added.
                return sqlList;
            }
            catch (Exception ex)
            {
                // Returns the same list object, holding whatever statements were added before the
                // exception. The exception itself does not reach the caller.
                return sqlList;
            }

        }
    }
}
