using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace SpineCommonLib
{
    /// <summary>
    /// Checks of user input done by the business classes before saving (each gives false and an ErrorMsg that the caller
    /// puts after the field's caption), the comparison of a record with its saved copy, and the protected form in which
    /// objects are kept in session (JSON, AES encrypted with a random IV under the application's key).
    /// Not static, so that other namespaces can name the same class by deriving from it.
    /// </summary>
    public partial class Validate
    {
        /// <summary>The special characters a text field allows (see AllowedSpecialChars); None/EnableAll and the like put no limit.</summary>
        public enum SpecialChar
        {
            None = 0,
            EnableAll,
            All,
            AllowAllSpecialChar,
            textWithExtraSpace,
            Empty,
            NoSpecial,
            NoSpecialChars,
            NoSpecialChar,
            WithoutSpecialChar,
            Disable,
            No,
            AlphaNumeric,
            ALPHANUMERIC,
            Aplha,
            Numeric,
            Number,
            Master,
            Master_Bahrain,
            SpecialCharForName,
            Space,
            _OnlySpace,
            _,
            __,
            Hyphan_Under,
            Space_Hyphan_Under,
            HyphenMinus,
            IncludeOnlyHyphen,
            DotMinus,
            DotMinusUS,
            Comma,
            Apostrophe,
            Amper,
            DisableSingleQuote,
            Email,
            Adress,
            CharTwo,
            CharThree,
            Limited,
            Restricted,
            ForCodeField,
            BasicSpecialChar,
        }

        /// <summary>Whether an InputString value may be empty.</summary>
        public enum CanEmpty { No, Yes }

        /// <summary>Whether an InputString value may contain white space.</summary>
        public enum CanWhiteSpace { No, Yes }

        /// <summary>Whether an InputString value is checked for SQL comment/statement sequences.</summary>
        public enum SQLInjection { No, Yes }

        private static readonly DateTime MinSqlDate = new DateTime(1753, 1, 1);

        /// <summary>
        /// Checks a text value: IsMendatory – it may not be blank; pintMaxLength (above 0) – its greatest length;
        /// IsSpecialCharAllow false – letters, digits and spaces only; IsAlphabatic – letters allowed (they always are);
        /// IsFreeText – free text such as an e-mail address: no character check;
        /// IsNumIncl – digits and the phone signs + - ( ) and spaces only; IsThisForFingerPrint – no white space;
        /// SpecialChar – the special characters allowed besides letters, digits and spaces.
        /// </summary>
        public static bool InputString(string pstrValue, ref string ErrorMsg, bool IsMendatory = false, bool IsAlphabatic = true,
            bool IsSpecialCharAllow = true, int pintMaxLength = 0, bool IsFreeText = false, bool IsNumIncl = false,
            bool IsThisForFingerPrint = false, SpecialChar SpecialChar = SpecialChar.None)
        {
            if (string.IsNullOrWhiteSpace(pstrValue))
            {
                if (IsMendatory)
                {
                    ErrorMsg = " cannot be blank.";
                    return false;
                }
                return true;
            }
            if (pintMaxLength > 0 && pstrValue.Length > pintMaxLength)
            {
                ErrorMsg = string.Format(" should not exceed {0} characters.", pintMaxLength);
                return false;
            }
            if (IsFreeText)
                return true;
            if (IsNumIncl && !Regex.IsMatch(pstrValue, @"^[0-9+\-() ]*$"))
            {
                ErrorMsg = " should contain only digits.";
                return false;
            }
            if (IsThisForFingerPrint && pstrValue.Any(char.IsWhiteSpace))
            {
                ErrorMsg = " should not contain spaces.";
                return false;
            }
            string allowed = IsSpecialCharAllow ? AllowedSpecialChars(SpecialChar) : string.Empty;
            if (allowed != null)
            {
                bool digitsOnly = SpecialChar == SpecialChar.Numeric || SpecialChar == SpecialChar.Number;
                foreach (char c in pstrValue)
                {
                    bool ok = digitsOnly ? char.IsDigit(c) : (char.IsLetterOrDigit(c) || c == ' ' || allowed.IndexOf(c) >= 0);
                    if (!ok)
                    {
                        ErrorMsg = digitsOnly ? " should contain only digits." : " should not contain special character '" + c + "'.";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>Checks a text value (out form; generic so that it stands beside the ref form).</summary>
        public static bool InputString<T>(T pstrValue, out string ErrorMsg, bool IsMendatory = false, bool IsAlphabatic = true,
            bool IsSpecialCharAllow = true, int pintMaxLength = 0, bool IsFreeText = false, bool IsNumIncl = false,
            bool IsThisForFingerPrint = false, SpecialChar SpecialChar = SpecialChar.None)
        {
            ErrorMsg = string.Empty;
            return InputString(pValueText(pstrValue), ref ErrorMsg, IsMendatory, IsAlphabatic, IsSpecialCharAllow, pintMaxLength,
                IsFreeText, IsNumIncl, IsThisForFingerPrint, SpecialChar);
        }

        private static string pValueText<T>(T value)
        {
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Checks a text value with the flags as enums: empty allowed, white space allowed, SQL sequences checked, greatest length.</summary>
        public static bool InputString(string pstrValue, out string ErrorMsg, CanEmpty canEmpty, CanWhiteSpace canWhiteSpace, SQLInjection sqlInjection, int pintMaxLength)
        {
            ErrorMsg = string.Empty;
            if (string.IsNullOrWhiteSpace(pstrValue))
            {
                if (canEmpty == CanEmpty.No)
                {
                    ErrorMsg = " cannot be blank.";
                    return false;
                }
                return true;
            }
            if (pintMaxLength > 0 && pstrValue.Length > pintMaxLength)
            {
                ErrorMsg = string.Format(" should not exceed {0} characters.", pintMaxLength);
                return false;
            }
            if (canWhiteSpace == CanWhiteSpace.No && pstrValue.Any(char.IsWhiteSpace))
            {
                ErrorMsg = " should not contain spaces.";
                return false;
            }
            if (sqlInjection == SQLInjection.Yes && Regex.IsMatch(pstrValue, @"(--|/\*|\*/|;\s*(drop|delete|insert|update|exec|alter|create)\b)", RegexOptions.IgnoreCase))
            {
                ErrorMsg = " contains characters that are not allowed.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The special characters allowed (besides letters, digits and spaces) by a SpecialChar choice; null when any character is allowed.
        /// </summary>
        public static string AllowedSpecialChars(SpecialChar specialChar)
        {
            switch (specialChar)
            {
                case SpecialChar.None:
                case SpecialChar.EnableAll:
                case SpecialChar.All:
                case SpecialChar.AllowAllSpecialChar:
                case SpecialChar.textWithExtraSpace:
                case SpecialChar.Empty:
                    return null;
                case SpecialChar.DisableSingleQuote:
                    return "~`!@#$%^&*()-_=+[]{}\\|;:\",.<>/?";
                case SpecialChar.Master:
                case SpecialChar.Master_Bahrain:
                    return "-~`_#.";
                case SpecialChar.SpecialCharForName:
                case SpecialChar.BasicSpecialChar:
                case SpecialChar.Limited:
                case SpecialChar.Restricted:
                    return "-~`_&/.,'+%()";
                case SpecialChar.Adress:
                    return "-_&/.,'#():";
                case SpecialChar.Email:
                    return "@._-+";
                case SpecialChar.Hyphan_Under:
                case SpecialChar.Space_Hyphan_Under:
                case SpecialChar.ForCodeField:
                case SpecialChar.CharTwo:
                    return "-_";
                case SpecialChar.CharThree:
                    return "-_.";
                case SpecialChar.HyphenMinus:
                case SpecialChar.IncludeOnlyHyphen:
                    return "-";
                case SpecialChar.DotMinus:
                    return ".-";
                case SpecialChar.DotMinusUS:
                    return ".-_";
                case SpecialChar.Comma:
                    return ",";
                case SpecialChar.Apostrophe:
                    return "'";
                case SpecialChar.Amper:
                    return "&";
                case SpecialChar._:
                    return "_";
                case SpecialChar.__:
                    return "_-";
                default:
                    return string.Empty;
            }
        }

        /// <summary>Checks a whole number: IsMendatory – it must be given (not null, not 0); IsRangeCheck – it must lie in [min, max].</summary>
        public static bool InputInteger(long? pValue, ref string ErrorMsg, bool IsMendatory = false, bool IsRangeCheck = false, long min = 0, long max = 0)
        {
            if (pValue == null || pValue == 0)
            {
                if (IsMendatory)
                {
                    ErrorMsg = " cannot be blank.";
                    return false;
                }
                if (pValue == null)
                    return true;
            }
            if (IsRangeCheck && (pValue < min || pValue > max))
            {
                ErrorMsg = string.Format(" should be between {0} and {1}.", min, max);
                return false;
            }
            return true;
        }

        /// <summary>Checks a whole number (out form; generic so that it stands beside the ref form).</summary>
        public static bool InputInteger<T>(T pValue, out string ErrorMsg, bool IsMendatory = false, bool IsRangeCheck = false, long min = 0, long max = 0)
        {
            ErrorMsg = string.Empty;
            long? value = pValue == null ? (long?)null : Convert.ToInt64(pValue, CultureInfo.InvariantCulture);
            return InputInteger(value, ref ErrorMsg, IsMendatory, IsRangeCheck, min, max);
        }

        /// <summary>Checks a decimal number: IsMendatory – it must be given (not null, not 0); IsRangeCheck – it must lie in [min, max].</summary>
        public static bool InputDecimal(decimal? pValue, ref string ErrorMsg, bool IsMendatory = false, bool IsRangeCheck = false, decimal min = 0, decimal max = 0)
        {
            if (pValue == null || pValue == 0)
            {
                if (IsMendatory)
                {
                    ErrorMsg = " cannot be blank.";
                    return false;
                }
                if (pValue == null)
                    return true;
            }
            if (IsRangeCheck && (pValue < min || pValue > max))
            {
                ErrorMsg = string.Format(" should be between {0} and {1}.", min, max);
                return false;
            }
            return true;
        }

        /// <summary>Checks a floating point number: IsMendatory – it must be given (not null, not 0); IsRangeCheck – it must lie in [min, max].</summary>
        public static bool InputDouble(double? pValue, ref string ErrorMsg, bool IsMendatory = false, bool IsRangeCheck = false, double min = 0, double max = 0)
        {
            if (pValue == null || pValue == 0)
            {
                if (IsMendatory)
                {
                    ErrorMsg = " cannot be blank.";
                    return false;
                }
                if (pValue == null)
                    return true;
            }
            if (IsRangeCheck && (pValue < min || pValue > max))
            {
                ErrorMsg = string.Format(" should be between {0} and {1}.", min, max);
                return false;
            }
            return true;
        }

        /// <summary>Checks a floating point number (out form; generic so that it stands beside the ref form).</summary>
        public static bool InputDouble<T>(T pValue, out string ErrorMsg, bool IsMendatory = false, bool IsRangeCheck = false, double min = 0, double max = 0)
        {
            ErrorMsg = string.Empty;
            double? value = pValue == null ? (double?)null : Convert.ToDouble(pValue, CultureInfo.InvariantCulture);
            return InputDouble(value, ref ErrorMsg, IsMendatory, IsRangeCheck, min, max);
        }

        /// <summary>
        /// Checks a date: pblnNull false – it must be given (a null or DateTime.MinValue counts as not given); it must be a date
        /// SQL Server stores (from 1753-01-01); IsRangeCheck – it must lie in [min, max] (a bound that is null or MinValue is not checked).
        /// </summary>
        public static bool InputDate(DateTime? pValue, ref string ErrorMsg, bool pblnNull = true, bool IsRangeCheck = false, DateTime? min = null, DateTime? max = null)
        {
            if (pValue == null || pValue.Value == DateTime.MinValue)
            {
                if (!pblnNull)
                {
                    ErrorMsg = " cannot be blank.";
                    return false;
                }
                return true;
            }
            if (pValue.Value < MinSqlDate)
            {
                ErrorMsg = " is not a valid date.";
                return false;
            }
            if (IsRangeCheck)
            {
                if (min.HasValue && min.Value != DateTime.MinValue && pValue.Value < min.Value)
                {
                    ErrorMsg = string.Format(" should not be before {0:dd-MMM-yyyy}.", min.Value);
                    return false;
                }
                if (max.HasValue && max.Value != DateTime.MinValue && pValue.Value > max.Value)
                {
                    ErrorMsg = string.Format(" should not be after {0:dd-MMM-yyyy}.", max.Value);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Checks a date (out form).</summary>
        public static bool InputDate(DateTime? pValue, out string ErrorMsg, bool pblnNull, bool IsRangeCheck)
        {
            ErrorMsg = string.Empty;
            return InputDate(pValue, ref ErrorMsg, pblnNull, IsRangeCheck);
        }

        /// <summary>
        /// Checks a field the user made mandatory: the value of a property of type propertyType must be given (not null, not blank,
        /// not 0 for a number, not DateTime.MinValue for a date). ErrorMsg gets "caption cannot be blank.".
        /// </summary>
        public static bool UserDefinedMandatory(string FieldCaption, Type propertyType, object value, ref string ErrorMsg)
        {
            bool given;
            if (value == null || value == DBNull.Value)
                given = false;
            else if (value is string)
                given = !string.IsNullOrWhiteSpace((string)value);
            else if (value is DateTime)
                given = (DateTime)value != DateTime.MinValue;
            else if (value is bool)
                given = true;
            else if (value is IConvertible && IsNumber(value))
                given = Convert.ToDecimal(value) != 0;
            else if (value is ICollection)
                given = ((ICollection)value).Count > 0;
            else
                given = true;
            if (!given)
            {
                ErrorMsg = FieldCaption + " cannot be blank.";
            }
            return given;
        }

        /// <summary>Checks a field the user made mandatory (out form; generic so that it stands beside the ref form).</summary>
        public static bool UserDefinedMandatory<T>(string FieldCaption, Type propertyType, T value, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            return UserDefinedMandatory(FieldCaption, propertyType, (object)value, ref ErrorMsg);
        }

        private static bool IsNumber(object value)
        {
            return value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal;
        }

        /// <summary>True when a public property of obj (other than those named in excluded) differs from the one of oldObj.</summary>
        public static bool IsObjChanged(object obj, object oldObj, string[] excluded)
        {
            if (obj == null || oldObj == null)
                return !ReferenceEquals(obj, oldObj);
            foreach (PropertyInfo p in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0)
                    continue;
                if (excluded != null && excluded.Any(e => string.Equals(e, p.Name, StringComparison.OrdinalIgnoreCase)))
                    continue;
                PropertyInfo op = oldObj.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                if (op == null)
                    continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)))
                    continue;
                if (!Equals(p.GetValue(obj, null), op.GetValue(oldObj, null)))
                    return true;
            }
            return false;
        }

        /// <summary>The form in which an object is kept in session: JSON, AES encrypted under the application's key, Base64.</summary>
        public static string Serialize_Encrypt_Object(object obj)
        {
            if (obj == null)
                return null;
            byte[] plain = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj));
            byte[] iv = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(iv);
            }
            return Convert.ToBase64String(GlobalFunctions.AesEncrypt(GlobalFunctions.SessionKey(), iv, plain));
        }

        /// <summary>The object kept in session by Serialize_Encrypt_Object; default(T) when there is none or it does not decrypt.</summary>
        public static T Decrypt_Deserialize_Object<T>(object value)
        {
            string text = value as string;
            if (string.IsNullOrEmpty(text))
                return default(T);
            try
            {
                byte[] plain = GlobalFunctions.AesDecrypt(GlobalFunctions.SessionKey(), Convert.FromBase64String(text));
                return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(plain));
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
