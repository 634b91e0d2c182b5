// Stand-in for the SQL Server host (not the real database engine): writes what would have been sent to the server to a log file.
using System;
using System.Configuration;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlStandIn
{
    /// <summary>
    /// Appends each command's text and parameters to the file named by the appSetting "SqlStandInLog".
    /// Without that setting nothing is written.
    /// </summary>
    public static class SqlStandInLog
    {
        public const string AppSettingName = "SqlStandInLog";

        private static readonly object sync = new object();

        public static string LogPath
        {
            get { return ConfigurationManager.AppSettings[AppSettingName]; }
        }

        public static void Command(string kind, string commandText, DbParameterCollection parameters)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
            sb.Append(' ').Append(kind).Append(": ");
            sb.Append((commandText ?? string.Empty).Replace("\r", " ").Replace("\n", " "));
            sb.AppendLine();
            if (parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    sb.Append("    ").Append(p.ParameterName).Append(" = ").Append(Format(p.Value)).AppendLine();
                }
            }
            Write(sb.ToString());
        }

        public static void Line(string kind)
        {
            Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + kind + Environment.NewLine);
        }

        private static string Format(object value)
        {
            if (value == null || value == DBNull.Value)
                return "NULL";
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            return "'" + s.Replace("\r", "\\r").Replace("\n", "\\n") + "'";
        }

        private static void Write(string text)
        {
            string path = LogPath;
            if (string.IsNullOrEmpty(path))
                return;
            lock (sync)
            {
                File.AppendAllText(path, text);
            }
        }
    }
}
