namespace My {
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "14.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.ServerComputer {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
}

namespace My {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "14.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal static class MyProject {
        internal static My.MyComputer Computer {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
            get {
                return m_ComputerObjectProvider.GetInstance;
;
            }
        }
        private readonly static ThreadSafeObjectProvider<My.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<My.MyComputer>();
        internal static global::Microsoft.VisualBasic.ApplicationServices.WebUser User {
            [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_UserObjectProvider.GetInstance;
;
            }
        }
        private readonly static ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser>();
        internal static global::System.Web.HttpRequest Request {
            [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Request")]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                global::System.Web.HttpContext _Context = global::System.Web.HttpContext.Current;
                if ((_Context != null)) {
                    return _Context.Request;
;
                }
                else {
                    return null;
;
                }
;
            }
        }
        internal static global::System.Web.HttpResponse Response {
            [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Response")]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                global::System.Web.HttpContext _Context = global::System.Web.HttpContext.Current;
                if ((_Context != null)) {
                    return _Context.Response;
;
                }
                else {
                    return null;
;
                }
;
            }
        }
        internal static global::Microsoft.VisualBasic.Logging.AspLog Log {
            [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application.Log")]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_LogObjectProvider.GetInstance;
;
            }
        }
        private readonly static ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog>();
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T>
                where T : new() {
            internal T GetInstance {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    T Value = m_Context.Value;
                    if ((Value == null)) {
                        Value = new T();
                        m_Context.Value = Value;
                    }
;
                    return Value;
;
                }
            }
            private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public ThreadSafeObjectProvider() {
                m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
;
            }
        }
    }
}
