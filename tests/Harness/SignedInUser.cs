using System.Collections.Generic;
using System.Linq;
using System.Web.SessionState;
using SoldaFen.BO;
using SpineCommonLib;

namespace Tests.Harness
{
    /// <summary>
    /// The session that LoginController.DoLogin gives a user who has signed in (DalriTra, menus, group rights, company),
    /// and the self-service session, set here by the tests' own code for company C001: the test user (employee 42) is in
    /// every menu with every right.
    /// </summary>
    public static class SignedInUser
    {
        public const string CompanyCode = "C001";
        public const int UserId = 1;
        public const int EmpCode = 42;

        static string EncryptedCompanyCode => GlobalFunctions.SpineEncrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), CompanyCode);

        public static string AuthName(string user) => "WebPay_" + EncryptedCompanyCode + "_" + UserId + "_" + user;

        public static void Fill(HttpSessionState session, string user)
        {
            var identity = new DalriTra { UserId = UserId, UserName = user, UserGroup = 1, CompanyCode = EncryptedCompanyCode, MenuList = "" };
            session["DalriTra" + session.SessionID] = Validate.Serialize_Encrypt_Object(identity);
            var menus = Enumerable.Range(1, 400).Select(id => new MenuInfo { MenuId = id }).ToList();
            session["App_Mnu"] = Validate.Serialize_Encrypt_Object(menus);
            session["App_GrpMnuRights"] = Validate.Serialize_Encrypt_Object(menus.Select(m => new GroupMenuRights
            { objMenuInfo = m, AllowAdd = 1, AllowEdit = 1, AllowDel = 1, AllowView = 1, AllowPrint = 1 }).ToList());
            session["App_User"] = user;
            session["App_CompCode"] = CompanyCode;
            session["App_CompName"] = "Test Company";
            session["App_InitialCataLog"] = CompanyCode;
            // the self-service pages' and web services' session (set by their sign-in page)
            session["Provider"] = CompanyCode;
            session["EmpCode"] = EmpCode;
            session["EmpName"] = user;
            session["Username"] = user;
            session["UserType"] = "1";
            session["UserKey"] = "";
            session["OldBrowserView"] = "0";
            session["LoginDateTime"] = System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
        }
    }
}
