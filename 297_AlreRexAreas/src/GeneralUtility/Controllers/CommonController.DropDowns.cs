using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using DraroTro.BO.Salary;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineSalary.BLL;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    /// <summary>
    /// Drop-down lists shared by the MVC areas: the constant master (table ConstMast), calendar months, the salary
    /// months (table Month) and the quarters of the financial year.
    /// </summary>
    public partial class CommonController
    {
        #region Constant master
        /// <summary>The items (ItemText, value ItemVal) of the constant master for one table and field, with the selected value.</summary>
        public static SelectList FillConstMasterDropDown(string modname, string chkColumn, object selectedValue = null)
        {
            List<EntityConstant> lst = FillConstMasterDropDown_EntityList(modname, chkColumn);
            return new SelectList(lst, "ItemVal", "ItemText", selectedValue == null ? null : Convert.ToString(selectedValue));
        }

        /// <summary>The constant master rows of one table and field; empty when nobody is signed in.</summary>
        public static List<EntityConstant> FillConstMasterDropDown_EntityList(string modname, string chkColumn)
        {
            DalriTra objDalriTra = CurrentDalriTra();
            if (objDalriTra == null)
                return new List<EntityConstant>();
            return new EntityConstantManager(objDalriTra).GetList(modname, chkColumn) ?? new List<EntityConstant>();
        }

        /// <summary>The vaccine names of the constant master, with the selected one.</summary>
        public static SelectList FillVaccineConstDropDown(object selectedValue = null)
        {
            DalriTra objDalriTra = CurrentDalriTra();
            List<EntityConstant> lst = objDalriTra == null ? null : new EntityConstantManager(objDalriTra).GetVaccineList();
            return new SelectList(lst ?? new List<EntityConstant>(), "ItemVal", "ItemText", selectedValue == null ? null : Convert.ToString(selectedValue));
        }
        #endregion

        #region Calendar months
        /// <summary>The twelve months: value 1..12, text the month's name.</summary>
        public static List<SelectListItem> ListMonths()
        {
            List<SelectListItem> lst = new List<SelectListItem>();
            for (int i = 1; i <= 12; i++)
                lst.Add(new SelectListItem { Value = i.ToString(), Text = CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(i) });
            return lst;
        }

        /// <summary>The twelve months with the given month (1..12) selected.</summary>
        public static SelectList GetMonths(int selectedMonth)
        {
            return new SelectList(ListMonths(), "Value", "Text", selectedMonth.ToString());
        }
        #endregion

        #region Salary months
        private static List<SalaryMonth> SalaryMonthsLatestFirst()
        {
            DalriTra objDalriTra = CurrentDalriTra();
            if (objDalriTra == null)
                return new List<SalaryMonth>();
            List<SalaryMonth> lst = new SalaryMonthManager(objDalriTra).GetList() ?? new List<SalaryMonth>();
            lst.Reverse();
            return lst;
        }

        private static string MonthText(SalaryMonth obj, bool calendarDays)
        {
            string text = obj.mnth_year_name;
            if (string.IsNullOrEmpty(text) && obj.mnth >= 1 && obj.mnth <= 12)
                text = CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(obj.mnth) + "-" + obj.year;
            if (calendarDays && obj.DTFrom != DateTime.MinValue)
                text += " (" + obj.DTFrom.ToString("dd/MM/yyyy") + " - " + obj.DTto.ToString("dd/MM/yyyy") + ")";
            return text;
        }

        private static SelectList MonthsList(IEnumerable<SalaryMonth> lst, int selectedMnthYear, bool calendarDays)
        {
            List<SelectListItem> items = lst.Select(x => new SelectListItem { Value = x.mnth_year.ToString(), Text = MonthText(x, calendarDays) }).ToList();
            return new SelectList(items, "Value", "Text", selectedMnthYear == 0 ? null : selectedMnthYear.ToString());
        }

        /// <summary>Every defined salary month (value yyyyMM), latest first, with the given one selected.</summary>
        public static SelectList FillMonthsDropDown(int selectedMnthYear)
        {
            return MonthsList(SalaryMonthsLatestFirst(), selectedMnthYear, false);
        }

        /// <summary>The salary months that are not locked, latest first.</summary>
        public static SelectList FillUnlockedMonthsDropDown(int selectedMnthYear = 0)
        {
            return MonthsList(SalaryMonthsLatestFirst().Where(x => Convert.ToString(x.lock_st).ToUpper() != "Y"), selectedMnthYear, false);
        }

        /// <summary>
        /// The salary months for which salary has been processed, latest first (with FlagYearAll every defined month);
        /// addMonths &gt; 0 adds that many months following the latest one at the top (a month to pay or adjust in).
        /// CalendarDays shows each month's from/to dates in its text.
        /// </summary>
        public static SelectList FillProcessedMonthsDropDown(int selectedMnthYear = 0, bool FlagYearAll = false, bool CalendarDays = false, int addMonths = 0)
        {
            DalriTra objDalriTra = CurrentDalriTra();
            List<SalaryMonth> lst = new List<SalaryMonth>();
            if (objDalriTra != null)
            {
                SalaryMonthManager objManager = new SalaryMonthManager(objDalriTra);
                List<SalaryMonth> all = objManager.GetList() ?? new List<SalaryMonth>();
                all.Reverse();
                foreach (SalaryMonth obj in all)
                {
                    if (FlagYearAll || objManager.GetLiveEmployeeCountForMonth(obj.mnth_year, true) > 0)
                        lst.Add(obj);
                }
                if (addMonths > 0 && all.Count > 0)
                {
                    DateTime last = new DateTime(all[0].year, all[0].mnth, 1);
                    for (int i = addMonths; i >= 1; i--)
                    {
                        DateTime next = last.AddMonths(i);
                        lst.Insert(0, new SalaryMonth { mnth = (byte)next.Month, year = next.Year, mnth_year = next.Year * 100 + next.Month });
                    }
                }
            }
            return MonthsList(lst, selectedMnthYear, CalendarDays);
        }
        #endregion

        /// <summary>The quarters of the financial year (1 Apr-Jun .. 4 Jan-Mar) with the given one selected.</summary>
        public static SelectList FillQuarterDropDown(int quarterId = 0)
        {
            List<SelectListItem> lst = new List<SelectListItem>
            {
                new SelectListItem { Value = "1", Text = "Q1 (Apr-Jun)" },
                new SelectListItem { Value = "2", Text = "Q2 (Jul-Sep)" },
                new SelectListItem { Value = "3", Text = "Q3 (Oct-Dec)" },
                new SelectListItem { Value = "4", Text = "Q4 (Jan-Mar)" },
            };
            return new SelectList(lst, "Value", "Text", quarterId == 0 ? null : quarterId.ToString());
        }
    }
}
