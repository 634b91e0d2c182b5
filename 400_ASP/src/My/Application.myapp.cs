using System.CodeDom.Compiler;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Web;

namespace My
{
    /// <summary>
    /// Provides access to features of the current ASP.NET application.
    /// </summary>
    [GeneratedCodeAttribute("MyTemplate", "14.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.ServerComputer
    {
        
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}

namespace My
{
    
    [HideModuleName]
    [StandardModule]
    [GeneratedCodeAttribute("MyTemplate", "14.0.0.0")]
    internal sealed class MyProject
    {
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();

        private static readonly MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser>();

        private static readonly MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog>();

        [HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer
        {
            [DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            [DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [HelpKeywordAttribute("My.Request")]
        internal static global::System.Web.HttpRequest Request
        {
            [DebuggerHidden()]
            get
            {
                global::System.Web.HttpContext Context = global::System.Web.HttpContext.Current;
                if ((Context != null))
                {
                    return Context.Request;
                }
                else
                {
                    return null;
                }
            }
        }

        [HelpKeywordAttribute("My.Response")]
        internal static global::System.Web.HttpResponse Response
        {
            [DebuggerHidden()]
            get
            {
                global::System.Web.HttpContext Context = global::System.Web.HttpContext.Current;
                if ((Context != null))
                {
                    return Context.Response;
                }
                else
                {
                    return null;
                }
            }
        }

        [HelpKeywordAttribute("My.Application.Log")]
        internal static global::Microsoft.VisualBasic.Logging.AspLog Log
        {
            [DebuggerHidden()]
            get
            {
                return m_LogObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T>
            where T : new()
        {
            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;

            internal T GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    T value = m_Context.Value;
                    if ((value == null))
                    {
                        value = new T();
                        m_Context.Value = value;
                    }
                    return value;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public ThreadSafeObjectProvider()
            {
                m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }
}
