using System;
using System.Diagnostics;
using System.IO;

namespace SpineCommonLib
{
    /// <summary>
    /// Logging of exceptions caught throughout the application. ExceptionLog writes the message, the class in which the
    /// exception was caught, the kind of error and the exception to the trace log; the code that calls it carries on
    /// (it returns its own failure value). LogErrorInFile adds a line to a text error file that the import pages offer.
    /// Not static, so that other namespaces can name the same class by deriving from it.
    /// </summary>
    public partial class SpineException
    {
        /// <summary>The kind of error, as the callers name it (it is written with the entry only).</summary>
        public enum SpineExceptionType
        {
            APPLICATION,
            APP_ERR,
            Alert,
            AppExpt,
            Application,
            ApplicationError,
            ApplicationException,
            ApplicationHandeledException,
            ApplicationLoggedException,
            Application_Exception,
            BASE_LAYER_EXCEPTION,
            BLL,
            BLL_error,
            BLLexception,
            BOTH,
            Business,
            BusinessExcepion,
            BusinessException,
            BusinessLayer,
            BusinessLogic,
            BusinessLogicException,
            Business_Exception,
            CLASS_EXCEPTION,
            CommonExceptions,
            Critical,
            CustomException,
            DAL,
            DALError,
            DALException,
            DAL_ERROR,
            DAO,
            DATAACCESSLAYER,
            DATABASE,
            DATABASE_EXCEPTION,
            DATA_ERROR,
            DBException,
            Data,
            DataAccess,
            DataAccessError,
            DataAccessException,
            DataAccessLayer,
            DataAccessLayerException,
            DataBase,
            DataBaseException,
            DataEntry,
            DataError,
            DataException,
            DataLayer,
            DataLayerExcep,
            DataMgmt,
            DataUploadException,
            Database,
            DatabaseException,
            DatabaseRelated,
            DatabaseSpecificException,
            DetailedException,
            ERROR,
            EXCEPT,
            E_FILTERED,
            Error,
            ErrorLog,
            ErrorMessage,
            ExMiddleTier,
            Exception,
            ExceptionCatch,
            ExceptionError,
            ExceptionFail,
            ExceptionToCaller,
            ExceptionWithoutForwarding,
            ExpectionLog,
            Failure,
            Fatal,
            FatalError,
            File,
            FileExists_Or_LabelRetrival_Issue,
            General,
            GeneralException,
            General_Exception,
            GenericException,
            HRMSException,
            HTML,
            HandledError,
            ImportException,
            InputValidation,
            Internal,
            InternalException,
            LOGIC,
            Level3,
            LibraryDataSQLException,
            Log,
            LogAndThrow,
            LogOnly,
            LogWithMessage,
            LoggingFailed,
            Loging,
            MVCControllerException,
            ManualException,
            MasterError,
            MemberAccessException,
            MethodException,
            NonFatal,
            NonTrappedError,
            Normal,
            Operational,
            OtherError,
            PageSpecificException,
            Production,
            SD,
            SQLException,
            SQLExcpetion,
            SendMailAlert,
            SimpleException,
            SpineApplicationException,
            SpineError,
            StackTrace,
            Standard,
            Supervised,
            System,
            SystemError,
            SystemException,
            SystemLog,
            System_Exception,
            TechApp,
            TechnicalError,
            UI,
            UIException,
            UI_Error,
            UnclassifiedError,
            UserDefine,
            UserDefinedError,
            VALIDATION,
            WARN,
            WINDOWS,
            Warning,
            WindowsForms,
            _ManageException,
            _ManageGetList,
            error_logging,
            exception,
        }

        /// <summary>Logs an exception with the message, the class that caught it and the kind of error.</summary>
        public static void ExceptionLog(string message, Exception ex, Type type, SpineExceptionType exceptionType)
        {
            ExceptionLog(message, ex, type, exceptionType, true);
        }

        /// <summary>Logs an exception with the message and the class that caught it; returns whether the caller should
        /// throw it again (never: the caller carries on).</summary>
        public static bool ExceptionLog(string message, Exception ex, Type type)
        {
            ExceptionLog(message, ex, type, SpineExceptionType.Error, true);
            return false;
        }

        /// <summary>Logs an exception; withDetail false leaves the stack trace out of the entry.</summary>
        public static void ExceptionLog(string message, Exception ex, Type type, SpineExceptionType exceptionType, bool withDetail)
        {
            string source = type != null ? type.FullName : string.Empty;
            string text = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", DateTime.Now, exceptionType, source, message);
            if (ex != null)
            {
                text += Environment.NewLine + (withDetail ? ex.ToString() : ex.Message);
            }
            Trace.TraceError(text);
        }

        /// <summary>Adds a line to the error file fileName (.txt) in the folder path.</summary>
        public static void LogErrorInFile(string path, string fileName, string message)
        {
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            File.AppendAllText(Path.Combine(path ?? string.Empty, fileName + ".txt"), message + Environment.NewLine);
        }
    }
}
