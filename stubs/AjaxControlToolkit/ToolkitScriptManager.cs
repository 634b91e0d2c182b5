// A stand-in for AjaxControlToolkit's ToolkitScriptManager (the toolkit is not served here), not the real product: the framework ScriptManager under the toolkit's name.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }
}
