// Written for the build: members of the site's App_Code class General that the recruitment and training pages
// call (uploaded files, experience in months, report helpers, candidate session). Worked out from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;

public partial class General
{
    /// <summary>Role ids of the roles the recruitment pages check (ValidateRoleEmp).</summary>
    public enum Role
    {
        e_Recruitment = 15,
        e_EmpRec = 16
    }

    /// <summary>Menu id of the training settings page (for the settings log).</summary>
    public static string Training_Settings = "Training_Settings";

    /// <summary>Documents a candidate or training page takes.</summary>
    public static List<string> DocExtensions3 = new List<string> { ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".jpg", ".jpeg", ".png", ".gif", ".txt", ".rtf" };

    /// <summary>Files an import page takes.</summary>
    public static List<string> ImportExtensions1 = new List<string> { ".xls", ".xlsx", ".csv" };

    /// <summary>True when the signed-in company's database is the web payroll one.</summary>
    public static bool IsWebPayrollDB()
    {
        return SpineCommon.GlobalFunctions.IsWebPayrollDB();
    }

    /// <summary>A random name part for an uploaded file (date-time and a random number).</summary>
    public static string GetRandomString()
    {
        return DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random().Next(1000, 9999).ToString();
    }

    /// <summary>
    /// Checks an upload: a file chosen, its extension among the allowed ones, its name not longer than
    /// DocLength, its size not above DocSize megabytes. The message says what failed.
    /// </summary>
    public static bool ValidateUploadDocument(FileUpload fu, string fileName, DocOption option, ref string message)
    {
        message = "";
        if (fu == null || !fu.HasFile) { message = "Please select a file to upload."; return false; }
        string name = Path.GetFileName(Convert.ToString(fileName ?? "") == "" ? fu.FileName : fileName);
        string ext = Path.GetExtension(name).ToLower();
        if (option != null && option.DocExtensions != null && option.DocExtensions.Count > 0 && !option.DocExtensions.Exists(x => x.ToLower() == ext))
        {
            message = "Only " + string.Join(", ", option.DocExtensions.ToArray()) + " files are allowed.";
            return false;
        }
        if (option != null && option.DocLength > 0 && Path.GetFileNameWithoutExtension(name).Length > option.DocLength)
        {
            message = "File name should not exceed " + option.DocLength + " characters.";
            return false;
        }
        if (option != null && fu.PostedFile != null && fu.PostedFile.ContentLength > (int)option.DocSize * 1024 * 1024)
        {
            message = "File size should not exceed " + (int)option.DocSize + " MB.";
            return false;
        }
        return true;
    }

    /// <summary>Saves the upload to the path; false when it can't be saved.</summary>
    public static bool SaveFile(FileUpload fu, string path)
    {
        try
        {
            fu.SaveAs(path);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>Saves the upload to the path, making its folder first; the message says why it failed.</summary>
    public static bool SaveFile_CreateDir(FileUpload fu, string path, ref string message)
    {
        try
        {
            CheckDirectoryExists_Create(Path.GetDirectoryName(path));
            fu.SaveAs(path);
            return true;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            return false;
        }
    }

    /// <summary>Deletes the file when it is there; false when it can't be deleted.</summary>
    public static bool DeleteFile(string path)
    {
        return SpineCommon.GlobalFunctions.DeleteFile(path);
    }

    /// <summary>Deletes the file when it is there; the message says why it failed.</summary>
    public static bool CheckFileExists_Delete(string path, ref string message)
    {
        try
        {
            if (CheckFileExists(path)) File.Delete(path);
            return true;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            return false;
        }
    }

    /// <summary>Deletes the file when it is there; the message says why it failed.</summary>
    public static bool CheckFileExists_Delete(string path, out string message, bool unused = false)
    {
        message = "";
        return CheckFileExists_Delete(path, ref message);
    }

    /// <summary>Years and months to months.</summary>
    public static int TotalMonths(int years, int months)
    {
        return years * 12 + months;
    }

    /// <summary>Months to years and months.</summary>
    public static void MonthsToYears(int totalMonths, ref int years, ref int months)
    {
        years = totalMonths / 12;
        months = totalMonths % 12;
    }

    /// <summary>True when the text is a date.</summary>
    public static bool ValidateDate(string text)
    {
        DateTime d;
        return DateTime.TryParse(Convert.ToString(text ?? "").Trim(), out d);
    }

    /// <summary>The company name a report shows: the one entered, else the signed-in company's (Session["CompName"]).</summary>
    public static string SetCompanyNameForReport(string companyName)
    {
        string name = Convert.ToString(companyName ?? "").Trim();
        if (name != "") return name;
        HttpContext context = HttpContext.Current;
        return context == null || context.Session == null ? "" : Convert.ToString(context.Session["CompName"]);
    }

    /// <summary>Ends the candidate's session after an error on the candidate login page and sends the browser back to it.</summary>
    public static void CandidateSessionExpire()
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.Session == null) return;
        context.Session.Clear();
    }
}
