/*
 * Supplies fixed user-facing message texts and thin wrappers that hand a message and title to
 * Toastr for display on a page. Every Show method fixes the position to TopStretch and the last
 * argument to true, so only the toast type, text and title vary per call. The plain methods call
 * ShowToast, while the _UP variants call ShowToastUpdatePanel with the same arguments.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public static class Message
{
    public const string SaveSuccess = "Record saved successfully";
    public const string SaveError = "Record not saved or modified";
    public const string SelectError = "Please select a record.";
    public const string DeleteSuccess = "Record deleted successfully";
    public const string DeleteError = "Record not deleted";
    public const string DeleteRefError = "Record can not deleted because it has reference with another entry";
    public const string NoDetails = "No details available";
    public const string SettingsSave = "Settings Saved Successfully";
    public const string FileUploadError = "File not uploaded.";
    public const string FileDeleteError = "File not deleted.";
    public const string FileExistsError = "File with same name already exists.";
    /// <summary>
    /// FileSizeError, FileNameLengthError and FileSizeNote end in a separator or trailing space so
    /// a limit can be appended directly, e.g. FileSizeError + "2 MB" gives "File size should not
    /// exceed, 2 MB".
    /// </summary>
    public const string FileSizeError = "File size should not exceed, ";
    public const string FileNameLengthError = "File name should not exceed, ";
    public const string FileInvalidError = "Invalid File format.";
    public const string DirectoryCreateError = "Directory not created.";
    public const string ImageUploadError = "Image not uploaded.";
    public const string ImageDeleteError = "Image not deleted.";
    public const string ImageInvalidError = "Invalid Image format.";
    public const string FileSizeNote = "File size should not be more than ";
    public const string InvalidApr_Emp = "Approvers are not properly defined for you, Contact your administrator.";
    /// <summary>
    /// The #EmployeeName and #EmployeeCode tokens are left as they are here; nothing in this class
    /// substitutes them, so the caller must replace them before showing the text.
    /// </summary>
    public const string InvalidApr_Apr = "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.";
    public const string InvalidWorkflow = "Workflow is not properly defined, Contact your administrator.";

    /// <summary>
    /// The title defaults to the toast type's name, so ShowError(page, SaveError) shows "Error" as
    /// the title with "Record not saved or modified" as the message.
    /// </summary>
    public static void ShowError(Page page, string msg, string title = "Error")
    {
        Toastr.ShowToast(page, Toastr.ToastType.Error, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    public static void ShowSuccess(Page page, string msg, string title = "Success")
    {
        Toastr.ShowToast(page, Toastr.ToastType.Success, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    public static void ShowInfo(Page page, string msg, string title = "Info")
    {
        Toastr.ShowToast(page, Toastr.ToastType.Info, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    public static void ShowWarning(Page page, string msg, string title = "Warning")
    {
        Toastr.ShowToast(page, Toastr.ToastType.Warning, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    /// <summary>
    /// Same type-to-toast mapping as the four methods above, but routed to ShowToastUpdatePanel;
    /// every other argument passed is the same.
    /// </summary>
    public static void ShowError_UP(Page page, string msg, string title = "Error")
    {
        Toastr.ShowToastUpdatePanel(page, Toastr.ToastType.Error, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    public static void ShowSuccess_UP(Page page, string msg, string title = "Success")
    {
        Toastr.ShowToastUpdatePanel(page, Toastr.ToastType.Success, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    public static void ShowInfo_UP(Page page, string msg, string title = "Info")
    {
        Toastr.ShowToastUpdatePanel(page, Toastr.ToastType.Info, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    public static void ShowWarning_UP(Page page, string msg, string title = "Warning")
    {
        Toastr.ShowToastUpdatePanel(page, Toastr.ToastType.Warning, msg, title, Toastr.ToastPosition.TopStretch, true);
    }

    /// <summary>
    /// Unlike the FileExistsError constant, this embeds the name: "a.pdf" yields "File with a.pdf
    /// name already exists.", and a null fileName concatenates as an empty string.
    /// </summary>
    public static string GetFileExistsError(string fileName)
    {
        return "File with " + fileName + " name already exists.";
    }
}
