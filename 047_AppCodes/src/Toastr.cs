// Written for the build: the site's App_Code helper Toastr (called by Message) was not shipped.
// It registers a start-up script that shows a message with the toastr script library the pages load.
using System.Web;
using System.Web.UI;

public static class Toastr
{
    public enum ToastType { Error, Info, Success, Warning }

    public enum ToastPosition { TopRight, TopLeft, TopCenter, TopStretch, BottomRight, BottomLeft, BottomCenter, BottomStretch }

    /// <summary>Shows the message once the page has loaded.</summary>
    public static void ShowToast(Page page, ToastType toastType, string message, string title, ToastPosition position, bool showCloseButton)
    {
        page.ClientScript.RegisterStartupScript(page.GetType(), "toastr_message", BuildScript(toastType, message, title, position, showCloseButton), true);
    }

    /// <summary>Shows the message after a partial (UpdatePanel) post back.</summary>
    public static void ShowToastUpdatePanel(Page page, ToastType toastType, string message, string title, ToastPosition position, bool showCloseButton)
    {
        ScriptManager.RegisterStartupScript(page, page.GetType(), "toastr_message", BuildScript(toastType, message, title, position, showCloseButton), true);
    }

    private static string BuildScript(ToastType toastType, string message, string title, ToastPosition position, bool showCloseButton)
    {
        string positionClass = "toast-" + System.Text.RegularExpressions.Regex.Replace(position.ToString(), "(?<!^)([A-Z])", "-$1").ToLower();
        return "toastr.options = { positionClass: '" + positionClass + "', closeButton: " + (showCloseButton ? "true" : "false") + " }; "
            + "toastr['" + toastType.ToString().ToLower() + "']('" + HttpUtility.JavaScriptStringEncode(message) + "', '" + HttpUtility.JavaScriptStringEncode(title) + "');";
    }
}
