using System;
using System.Globalization;
using System.IO;
using System.Web;

namespace SpineCommon
{
    /// <summary>
    /// User-data paths, files and logs, and the small date helpers of the module libraries.
    /// </summary>
    public static partial class GlobalFunctions
    {
        /// <summary>The folder WriteLog writes to (the callers set it, e.g. to ~/ErrorInfo/).</summary>
        public static string LogFilePath = "";

        /// <summary>
        /// The physical folder of the user data: Session["MapDocPath"] set at sign-in (the setup's
        /// document path or the common user-data folder), else the site's folder.
        /// </summary>
        private static string UserDataRoot()
        {
            string root = "";
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null)
            {
                root = Convert.ToString(context.Session["MapDocPath"]).Trim();
            }
            if (root == "")
            {
                root = HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
            }
            return root;
        }

        /// <summary>The physical path of a folder of the user data (e.g. "/EmpPhotoes").</summary>
        public static string GetUserDataPath(string pFolder)
        {
            string folder = Convert.ToString(pFolder).Replace('\\', '/').Trim('/');
            return Path.Combine(UserDataRoot(), folder.Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>The physical path of a file in a folder of the user data.</summary>
        public static string GetUserDataPath(string pFolder, string pFileName)
        {
            return Path.Combine(GetUserDataPath(pFolder), Convert.ToString(pFileName).Trim());
        }

        public static bool CheckFileExists(string pPath)
        {
            return !string.IsNullOrEmpty(pPath) && File.Exists(pPath);
        }

        /// <summary>Deletes the file when it exists; false when it could not be deleted.</summary>
        public static bool DeleteFile(string pPath)
        {
            try
            {
                if (CheckFileExists(pPath))
                {
                    File.Delete(pPath);
                }
                return true;
            }
            catch (Exception ex)
            {
                gException = ex;
                return false;
            }
        }

        /// <summary>True when the folder exists or could be created.</summary>
        public static bool CheckDirectoryExists_Create(string pPath)
        {
            try
            {
                if (string.IsNullOrEmpty(pPath))
                {
                    return false;
                }
                if (!Directory.Exists(pPath))
                {
                    Directory.CreateDirectory(pPath);
                }
                return true;
            }
            catch (Exception ex)
            {
                gException = ex;
                return false;
            }
        }

        /// <summary>Adds a dated line to LogFilePath\pFileName.txt (pDetail after the message when given).</summary>
        public static void WriteLog(string pMessage, string pFileName, string pDetail)
        {
            try
            {
                string folder = Convert.ToString(LogFilePath).Trim();
                if (folder == "")
                {
                    folder = Path.Combine(HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory, "ErrorInfo");
                }
                CheckDirectoryExists_Create(folder);
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + pMessage
                    + (Convert.ToString(pDetail).Trim() == "" ? "" : " " + pDetail);
                File.AppendAllText(Path.Combine(folder, pFileName + ".txt"), line + Environment.NewLine);
            }
            catch (Exception ex)
            {
                gException = ex;
            }
        }

        /// <summary>Writes a block of text under a title to the log of the module (pModule.txt in the log folder).</summary>
        public static void WriteLogText(string pText, string pModule, string pTitle)
        {
            WriteLog(pTitle + Environment.NewLine + pText, pModule, "");
        }

        /// <summary>The week of the month a day falls in (days 1-7 week 1, 8-14 week 2, ...).</summary>
        public static int WeekNumber(int pDay)
        {
            return (pDay - 1) / 7 + 1;
        }

        /// <summary>The month as two digits (1 gives "01"), for year-month keys such as 202601.</summary>
        public static string GetMonthID(int pMonth)
        {
            return pMonth.ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>The month number (two digits) of a month name or its first three letters ("Dec" gives "12"); "" when unknown.</summary>
        public static string ReturnMonthID(string pMonthName)
        {
            string name = Convert.ToString(pMonthName).Trim();
            if (name.Length >= 3)
            {
                string[] months = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames;
                for (int i = 0; i < 12; i++)
                {
                    if (string.Compare(months[i], name.Substring(0, 3), StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return (i + 1).ToString("00", CultureInfo.InvariantCulture);
                    }
                }
            }
            return "";
        }

        /// <summary>True when the signed-in company's database is the web payroll one (Session["IsWebPayrollDB"]).</summary>
        public static bool IsWebPayrollDB()
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.Session == null || context.Session["IsWebPayrollDB"] == null)
            {
                return false;
            }
            return Convert.ToBoolean(context.Session["IsWebPayrollDB"]);
        }

        /// <summary>A time as hh:mm AM/PM.</summary>
        public static string FormatTime(object time)
        {
            return FormatTime(time, 100);
        }

        public static string FormatDate(object date, FormaDateOption format)
        {
            return FormatDate(date, (int)format);
        }
    }
}
