namespace My
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "14.0.0.0")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.ServerComputer
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden()]
        public MyComputer() : 
                base()
        {
        }
    }

    [Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [Microsoft.VisualBasic.HideModuleNameAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "14.0.0.0")]
    internal sealed class MyProject
    {
        private readonly static ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

        private readonly static ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.WebUser>();

        private readonly static ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog>();

        [System.ComponentModel.Design.HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [System.ComponentModel.Design.HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [System.ComponentModel.Design.HelpKeyword("My.Request")]
        internal static System.Web.HttpRequest Request
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                System.Web.HttpContext httpContext = System.Web.HttpContext.Current;
                if ((httpContext != null))
                {
                    return httpContext.Request;
                }
                else
                {
                    return null;
                }
            }
        }

        [System.ComponentModel.Design.HelpKeyword("My.Response")]
        internal static System.Web.HttpResponse Response
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                System.Web.HttpContext httpContext = System.Web.HttpContext.Current;
                if ((httpContext != null))
                {
                    return httpContext.Response;
                }
                else
                {
                    return null;
                }
            }
        }

        [System.ComponentModel.Design.HelpKeyword("My.Application.Log")]
        internal static Microsoft.VisualBasic.Logging.AspLog Log
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_LogObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// This class supports the My infrastructure and is not intended to be used directly from your code.
        ///Provides a thread-safe solution to create and retrieve an instance of any given type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();

            internal T GetInstance
            {
                [System.Diagnostics.DebuggerHidden()]
                get
                {
                    T Instance = m_Context.Value;
                    if ((Instance == null))
                    {
                        Instance = new T();
                        m_Context.Value = Instance;
                    }
                    return Instance;
                }
            }

            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
                    : base()
            {
            }
        }
    }
}

namespace ASP
{
    using System;
    using System.Web;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : System.Web.HttpApplication
    {
        
        private static bool __initialized;
        
        public void Application_Start(object sender, EventArgs e)
        {
        }
        
        public void Application_End(object sender, EventArgs e)
        {
        }
        
        public void Application_Error(object sender, EventArgs e)
        {
        }
        
        public void EmptyFill()
        {
            Session["EmpCode"] = "0";
            Session["EmpName"] = "";
            Session["EmpTCode"] = "";
            Session["Provider"] = "";
            Session["CompanyName"] = "";
            Session["CompanyCode"] = "";
            Session["EmpGrade"] = "";
            Session["EmpBranch"] = "";
            Session["EmpDept"] = "";
            Session["EmpJoinDate"] = "";
            Session["EmpLeftDate"] = "";
            Session["EmpEmail"] = "";
            Session["EmpMobile"] = "";
            Session["AvailableMenueList"] = "";
            Session["UserType"] = "";
            Session["CheckUserGrade"] = " 1=1 ";
            Session["CheckUserBranch"] = " 1=1 ";
            Session["CheckUserEmpinfo"] = " 1=1 ";
            Session["NewQuery"] = "";
            Session["ExitRequestCallFrom"] = "";
            Session["NickName"] = "";
            Session["EmpGreet"] = "";
            Session["DailyAttenTemp"] = "";
            Session["TravelEntryCallFrom"] = "";
            Session["MapDocPath"] = "";
            Session["ClientLogo"] = "";
            Session["MarkWebAtten"] = "";
            Session["RestrictGR"] = "";
            Session["RestrictBR"] = "";
            Session["RestrictDEPT"] = "";
            Session["RestrictDIV"] = "";
            Session["RestrictGRP"] = "";
            Session["RestrictUNIT"] = "";
            Session["RestrictCAT"] = "";
            Session["RestrictALL"] = "";
            Session["AllowGR"] = "";
            Session["AllowBR"] = "";
            Session["AllowDEPT"] = "";
            Session["AllowDIV"] = "";
            Session["AllowGRP"] = "";
            Session["AllowUNIT"] = "";
            Session["AllowCAT"] = "";
            Session["AllowALL"] = "";
            Session["CurrentMenuState"] = "";
            Session["AppBaseUrl"] = "";
            Session["dtType"] = "";
            Session["WebVer"] = "";
            Session["PayLastUpdate"] = "";
            Session["WebLastUpdate"] = "";
            Session["ProviderLogoPath"] = "";
            Session["HomePageProviderLogoPath"] = "";
            Session["UserKey"] = "";
            Session["OldBrowserView"] = "0";
            Session["PayrollUser"] = "0";
            Session["EMAIL_APR_emid"] = "";
            Session["EMAIL_APR_cmp"] = "";
            Session["EMAIL_APR_reqst"] = "";
            Session["EMAIL_APR_AppId"] = "";
            Session["EMAIL_APR_WorkModule_id"] = "";
            Session["EMAIL_APR_AprEmp_code"] = "";
            Session["EMAIL_APR_CLOSED"] = "";
            Session["DbTypeId"] = "";
            Session["LoginAttempForUser"] = "0";
            Session["isNewEmployee"] = "N";
            Session["LocId"] = "1";
            Session["HideChangePasswordOption"] = "";
            Session["ShowDashBoardLight"] = "";
            Session["showLogOut"] = "Y";
            Session["HODEmpCode"] = "";
            Session["IsWebupgrade"] = "";
        }
        
        public void Session_Start(object sender, EventArgs e)
        {
            EmptyFill();
        }
        
        public void Session_End(object sender, EventArgs e)
        {
            EmptyFill();
        }
        
        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
        }
        
        protected void Application_PreSendRequestHeaders(Object sender, EventArgs e)
        {
            HttpContext.Current.Response.Headers.Remove("Server");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public global_asax()
        {
            if ((global_asax.__initialized == false))
            {
                global_asax.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
    }
}

namespace __ASP
{
    using System;
    
    
    class FastObjectFactory_app_global_asax
    {
        
        private FastObjectFactory_app_global_asax()
        {
        }
        
        public static object Create_ASP_global_asax()
        {
            return new ASP.global_asax();
        }
    }
}
