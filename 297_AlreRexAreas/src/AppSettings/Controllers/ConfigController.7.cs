/*
 * Fills ViewBag with dropdown option lists for a configuration form, plus one numeric value: the
 * longest company alias length. Some lists come from data managers built on the shared objDalriTra
 * field, some from CommonController.FillConstMasterDropDown, and the rest are fixed in code. Every
 * list is created fresh on each call, and a null source result leaves its list empty rather than
 * missing. objDalriTra must be set before this runs, and a view that reads these ViewBag keys only
 * finds them after this method has been called in the same request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FarPoint.Mvc.Spread;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO;

namespace AlreRex.Areas.AppSettings.Controllers {
    public partial class ConfigController : Controller {
        private void FillDropdown_Master() {
            // This replaces the controller's objAppSetUpManager field rather than using a local
            // variable, so any later code in the same request that reads the field gets this
            // instance.
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            List<Shifts> appShiftData = objAppSetUpManager.GetShiftList();
            List<SelectListItem> ShiftList = new List<SelectListItem>();
            if (appShiftData != null) {
                foreach (var item in appShiftData) {
                    {
                        // SelectListItem.Value is a string, so ShiftId is converted and the id is
                        // posted back, while ShiftCode is only the visible label.
                        ShiftList.Add(new SelectListItem { Value = Convert.ToString(item.ShiftId), Text = item.ShiftCode });
                    }
                }
            }
            ViewBag.ShiftList = ShiftList;

            List<SelectListItem> Weekdays = new List<SelectListItem>();

            {
                // Values run from "1" for Sunday to "7" for Saturday, so a posted "4" means the
                // fourth entry, Wednesday; code that reads the saved value has to use the same
                // numbering.
                Weekdays.Add(new SelectListItem { Text = "Sunday", Value = "1" });
                Weekdays.Add(new SelectListItem { Text = "Monday", Value = "2" });
                Weekdays.Add(new SelectListItem { Text = "Tuesday", Value = "3" });
                Weekdays.Add(new SelectListItem { Text = "Wednesday", Value = "4" });
                Weekdays.Add(new SelectListItem { Text = "Thusday", Value = "5" });
                Weekdays.Add(new SelectListItem { Text = "Friday", Value = "6" });
                Weekdays.Add(new SelectListItem { Text = "Saturday", Value = "7" });
            }
            ViewBag.Weekdays = Weekdays;

            CompanyManager objCompany = new CompanyManager(objDalriTra);
            List<Company> compList = objCompany.GetList();
            // This is the longest CompAlias among all companies, not a dropdown. With aliases "AB"
            // and "XYZ" it stores 3. A null list stores null through the ?. operator. An empty
            // list makes Max throw InvalidOperationException, and a null CompAlias throws
            // NullReferenceException.
            ViewBag.CustPreFixLength = compList?.Max(x => x.CompAlias.Length);


            CurrencyManager objCurrency = new CurrencyManager(objDalriTra);
            List<Currency> appCurrencyData = objCurrency.GetList();
            List<SelectListItem> CurrencyList = new List<SelectListItem>();
            if (appCurrencyData != null) {
                foreach (var item in appCurrencyData) {
                    {
                        // The currency name is shown, and CurrencyId is submitted as its string
                        // form.
                        CurrencyList.Add(new SelectListItem { Text = item.CurrencyName, Value = item.CurrencyId.ToString() });
                    }
                }
            }
            ViewBag.CurrencyList = CurrencyList;

            List<SelectListItem> AllowWeblogin = new List<SelectListItem>();


            // Options come from the constant master by two keys, a group "EMPINFO" and a field
            // "WebFlag", and are copied item by item into new SelectListItem objects so that only
            // Text and Value are kept.
            var MultiSelectList = Areas.GeneralUtility.Controllers.CommonController.FillConstMasterDropDown("EMPINFO", "WebFlag");
            if (MultiSelectList != null) {
                foreach (var item in MultiSelectList) {
                    {
                        AllowWeblogin.Add(new SelectListItem { Text = item.Text, Value = item.Value });
                    }
                }
            }
            ViewBag.AllowWeblogin = AllowWeblogin;

            List<SelectListItem> AssignAutoShift = new List<SelectListItem>();
            {
                // "No" maps to "0" and "Yes" maps to "1", so a posted value can be parsed as a
                // flag.
                AssignAutoShift.Add(new SelectListItem { Text = "No", Value = "0" });
                AssignAutoShift.Add(new SelectListItem { Text = "Yes", Value = "1" });
            }
            ViewBag.AssignAutoShift = AssignAutoShift;
            // The same list instance is assigned to four ViewBag keys, so all four dropdowns show
            // identical options, and a change made to the list through any one key appears under
            // all of them.
            ViewBag.MobileLogin = AssignAutoShift;
            ViewBag.MobileMarkInOut = AssignAutoShift;
            ViewBag.MarkAttenPunchOnLogin = AssignAutoShift;
            List<SelectListItem> MultiCardPunchEntry = new List<SelectListItem>();

            // This uses the same constant-master lookup as the web login list, with the
            // "CardPunch" field under "EMPINFO".
            var MultiSelectList1 = Areas.GeneralUtility.Controllers.CommonController.FillConstMasterDropDown("EMPINFO", "CardPunch");
            if (MultiSelectList1 != null) {
                foreach (var item in MultiSelectList1) {
                    {
                        MultiCardPunchEntry.Add(new SelectListItem { Text = item.Text, Value = item.Value });
                    }
                }
            }
            ViewBag.MultiCardPunchEntry = MultiCardPunchEntry;

            // One HRMSInfoManager instance serves all the group lookups below, and each returned
            // EntityConstant maps ItemVal to the submitted value and ItemText to the label.
            HRMSInfoManager objInfoMan = new HRMSInfoManager(objDalriTra);
            List<SelectListItem> HolidayCalendar = new List<SelectListItem>();
            // When GetHolidayCalendar returns null, the null check skips the loop and
            // ViewBag.HolidayCalendar holds an empty list, so the view still gets a list.
            List<EntityConstant> appHolidayCalendar = objInfoMan.GetHolidayCalendar();
            if (appHolidayCalendar != null) {
                foreach (var item in appHolidayCalendar) {
                    {
                        HolidayCalendar.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.HolidayCalendar = HolidayCalendar;

            List<SelectListItem> AttendanceGroup = new List<SelectListItem>();
            // The attendance, expense, PMS, travel, request desk, team and discussion blocks below
            // all follow the same null-guarded copy pattern with different manager calls.
            List<EntityConstant> appAttendanceGroup = objInfoMan.GetAttendanceGroup();
            if (appAttendanceGroup != null) {
                foreach (var item in appAttendanceGroup) {
                    {
                        AttendanceGroup.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.AttendanceGroup = AttendanceGroup;

            List<SelectListItem> ExpenseGroup = new List<SelectListItem>();
            List<EntityConstant> appExpenseGroup = objInfoMan.GetExpenseGroup();
            if (appExpenseGroup != null) {
                foreach (var item in appExpenseGroup) {
                    {
                        ExpenseGroup.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.ExpenseGroup = ExpenseGroup;

            List<SelectListItem> PMSCategory = new List<SelectListItem>();
            List<EntityConstant> appPMSCategory = objInfoMan.GetPMSCategory();
            if (appPMSCategory != null) {
                foreach (var item in appPMSCategory) {
                    {
                        PMSCategory.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.PMSCategory = PMSCategory;

            List<SelectListItem> TravelRequestGroup = new List<SelectListItem>();
            List<EntityConstant> appTravelRequestGroup = objInfoMan.GetTravelRequestGroup();
            if (appTravelRequestGroup != null) {
                foreach (var item in appTravelRequestGroup) {
                    {
                        TravelRequestGroup.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.TravelRequestGroup = TravelRequestGroup;
            List<SelectListItem> RequestDeskGroup = new List<SelectListItem>();
            List<EntityConstant> appRequestDeskGroup = objInfoMan.GetRequestDeskGroup();
            if (appRequestDeskGroup != null) {
                foreach (var item in appRequestDeskGroup) {
                    {
                        RequestDeskGroup.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.RequestDeskGroup = RequestDeskGroup;
            List<SelectListItem> TeamMast = new List<SelectListItem>();
            // The options from GetTeamMast are stored under the key LeavePlanner, so a view has to
            // read ViewBag.LeavePlanner to get this team list.
            List<EntityConstant> appTeamMast = objInfoMan.GetTeamMast();
            if (appTeamMast != null) {
                foreach (var item in appTeamMast) {
                    {
                        TeamMast.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.LeavePlanner = TeamMast;

            List<SelectListItem> DiscussionGroup = new List<SelectListItem>();
            List<EntityConstant> appDiscussionGroup = objInfoMan.GetDiscussionGroup();
            if (appDiscussionGroup != null) {
                foreach (var item in appDiscussionGroup) {
                    {
                        DiscussionGroup.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.DiscussionGroup = DiscussionGroup;

            List<SelectListItem> TrainingGroup = new List<SelectListItem>();
            // If this call throws, the method stops here and the training group and the
            // name-format and prefix lists after it are not set.
            List<EntityConstant> appTrainingGroup = objInfoMan.GetTrainingGroup();
            if (appTrainingGroup != null) {
                foreach (var item in appTrainingGroup) {
                    {
                        TrainingGroup.Add(new SelectListItem { Value = item.ItemVal, Text = item.ItemText });
                    }
                }
            }
            ViewBag.TrainingGroup = TrainingGroup;

            List<SelectListItem> EmpNameFormat = new List<SelectListItem>();

            { EmpNameFormat.Add(new SelectListItem { Text = "First Name_Middle Name_Last Name", Value = "FML" }); }
            { EmpNameFormat.Add(new SelectListItem { Text = "Last Name_First Name_Middle Name", Value = "LFM" }); }
            ViewBag.EmpNameFormat = EmpNameFormat;

            List<SelectListItem> PrefixAlias = new List<SelectListItem>();
            {
                // Text is the label shown to the user and Value is the string submitted, so a
                // selection of "Department" posts "empdept".
                PrefixAlias.Add(new SelectListItem { Text = "Company", Value = "user_info" });
                PrefixAlias.Add(new SelectListItem { Text = "Grade", Value = "empgrade" });
                PrefixAlias.Add(new SelectListItem { Text = "Branch ", Value = "empbranch" });
                PrefixAlias.Add(new SelectListItem { Text = "Department", Value = "empdept" });
                PrefixAlias.Add(new SelectListItem { Text = "Division", Value = "DivisionMaster" });
                PrefixAlias.Add(new SelectListItem { Text = "Unit", Value = "EmpUnit" });
                PrefixAlias.Add(new SelectListItem { Text = "Project", Value = "EmpGroup" });
                PrefixAlias.Add(new SelectListItem { Text = "Category", Value = "EmpCategory" });
            }

            // This is the last assignment, and the method returns nothing: all of its output
            // reaches the caller through ViewBag.
            ViewBag.PrefixAlias = PrefixAlias;
        }
    }
}
