/*
 * Checks two of MenuInfoManager.Save's refusals in process: a menu_order of zero or below, and a
 * page header given without its page name. The Menu helper fills every other field with fixed
 * valid values, so only the field under test can cause the refusal. Each test also confirms that
 * no write reached the database.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using Tests.DataLayer;
using Xunit;

namespace Tests.BusinessLayer
{
    /// <summary>A menu entry (SoldaFen): checked before MenuInfoDB.Save is called.</summary>
    [Collection("in-process database")]
    public class MenuInfoManagerTests
    {
        /// <summary>
        /// Page and header both default to empty, which passes the page/header rule; a test has to
        /// set just one of them to break it.
        /// </summary>
        static MenuInfo Menu(int order, string page = "", string header = "") => new MenuInfo
        {
            menu_title = "Leave",
            menu_contrl = "Leave/Apply",
            menu_order = order,
            objModuleSpine = new ModuleSpine { ModuleID = 2 },
            objHeaderModule = new HeaderModule { HeaderModuleId = 3 },
            objUserPage = new UserPage { PageName = page, PageHeader = header },
        };

        [Fact]
        public void A_menu_needs_a_position_above_zero()
        {
            InProcessLog.Clear();
            var manager = new MenuInfoManager(Manager.User);

            Assert.Equal("Menu order can not blank and can not be 0 and less than 0", manager.Save(Menu(0)));
            // -1 draws the same message as 0, so the rule covers every value below one.
            Assert.Equal("Menu order can not blank and can not be 0 and less than 0", manager.Save(Menu(-1)));
            Assert.False(Manager.Wrote);
        }

        [Fact]
        public void A_page_header_is_refused_without_its_page()
        {
            InProcessLog.Clear();

            Assert.Equal("Please provide both user page and page header", new MenuInfoManager(Manager.User).Save(Menu(1, page: "", header: "Apply for leave")));
            Assert.False(Manager.Wrote);
        }
    }
}
