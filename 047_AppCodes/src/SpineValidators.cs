/*
 * Static checks that each take one user-entered string and return true or false: PAN-style
 * identifiers, e-mail text, phone text, decimal and integer strings, and free text with or without
 * certain punctuation. Each method works alone, with no shared state, so callers can use them in
 * any order. Most checks look at the trimmed input one character at a time through its character
 * code. Empty input passes the phone, number, string and integer checks, and calling ToLower, Trim
 * or Length on a null string throws.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public class SpineValidators
{
	/// <summary>
	/// Accepts "pannotavbl" in any case, or a 10-character code whose checks run in order and stop
	/// at the first failure. With isCheckForLender true, the fourth character may be any one of ten
	/// letters instead of only "P".
	/// </summary>
	public static bool ValidatePANNo(string mPAN, bool isCheckForLender = false)
	{
		bool ValidatePANNo = default;
		int i = 0;
		if (mPAN.ToLower() == "pannotavbl")
		{
			ValidatePANNo = true;
			return ValidatePANNo;
		}
		else if (mPAN.Length != 10)
		{
			// The length is checked on the untrimmed input, while every later check works on the
			// trimmed text.
			ValidatePANNo = false;
		}
		else if (mPAN.Trim().Contains("!") | mPAN.Trim().Contains("#") | mPAN.Trim().Contains("@") | mPAN.Trim().Contains("$") | mPAN.Trim().Contains("%") | mPAN.Trim().Contains("&") | mPAN.Trim().Contains("^") | mPAN.Trim().Contains("*") | mPAN.Trim().Contains("?") | mPAN.Trim().Contains("<") | mPAN.Trim().Contains(">") | mPAN.Trim().Contains("(") | mPAN.Trim().Contains(")") | mPAN.Trim().Contains(",") | mPAN.Trim().Contains(".") | mPAN.Trim().Contains(":") | mPAN.Trim().Contains("~") | mPAN.Trim().Contains("`") | mPAN.Trim().Contains("_") | mPAN.Trim().Contains("-") | mPAN.Trim().Contains("+") | mPAN.Trim().Contains("/") | mPAN.Trim().Contains(@"\") | mPAN.Trim().Contains("[") | mPAN.Trim().Contains("]") | mPAN.Trim().Contains("{") | mPAN.Trim().Contains("}") | mPAN.Trim().Contains("=") | mPAN.Trim().Contains("'") | mPAN.Trim().Contains(Convert.ToString(Strings.Chr(34))) | mPAN.Trim().Contains(";"))
		{
			ValidatePANNo = false;
		}
		else
		{
			// Codes 60 to 90 pass this test, but 60 to 64 are the characters < = > ? @. The
			// punctuation test above has already rejected those, so positions 0 to 4 must be
			// uppercase A to Z, and lowercase letters fail.
			for (i = 0; i <= 4; i++)
			{
				if (Strings.Asc(mPAN.Trim().Substring(i, 1)) < 60 | Strings.Asc(mPAN.Trim().Substring(i, 1)) > 90)
				{
					ValidatePANNo = false;
					return ValidatePANNo;
				}
			}
			// The tenth character (index 9) must be an uppercase letter, for the same reason as
			// the first five.
			if (Strings.Asc(mPAN.Trim().Substring(9, 1)) < 60 | Strings.Asc(mPAN.Trim().Substring(9, 1)) > 90)
			{
				ValidatePANNo = false;
			}
			else
			{
				// For example, "ABCPD1234E" passes with either flag, but "ABCCD1234E" passes only
				// when isCheckForLender is true.
				if (isCheckForLender == false)
				{
					if (mPAN.Trim().Substring(3, 1) != "P")
					{
						ValidatePANNo = false;
						return ValidatePANNo;
					}
				}
				else
				{
					if (mPAN.Trim().Substring(3, 1) != "P" & mPAN.Trim().Substring(3, 1) != "C" & mPAN.Trim().Substring(3, 1) != "H" & mPAN.Trim().Substring(3, 1) != "F" & mPAN.Trim().Substring(3, 1) != "A" & mPAN.Trim().Substring(3, 1) != "T" & mPAN.Trim().Substring(3, 1) != "B" & mPAN.Trim().Substring(3, 1) != "L" & mPAN.Trim().Substring(3, 1) != "J" & mPAN.Trim().Substring(3, 1) != "G")
					{
						ValidatePANNo = false;
						return ValidatePANNo;
					}
				}
				// Positions 5 to 8 must be the digits 0 to 9 (codes 48 to 57).
				for (i = 5; i <= 8; i++)
				{
					if (Strings.Asc(mPAN.Trim().Substring(i, 1)) < 48 | Strings.Asc(mPAN.Trim().Substring(i, 1)) > 57)
					{
						ValidatePANNo = false;
						return ValidatePANNo;
					}
				}
				ValidatePANNo = true;
			}
		}
		return ValidatePANNo;
	}
	public static bool ValidateEMail(string memail)
	{
		bool ValidateEMail = default;
		int i = 0;
		int mCount = 0;
		if (memail.Trim().Contains("@") | memail.Trim().Contains("."))
		{
			if (memail.Trim().Contains("!") | memail.Trim().Contains("#") | memail.Trim().Contains("$") | memail.Trim().Contains("%") | memail.Trim().Contains("&") | memail.Trim().Contains("^") | memail.Trim().Contains("*") | memail.Trim().Contains("?") | memail.Trim().Contains("<") | memail.Trim().Contains(">") | memail.Trim().Contains("(") | memail.Trim().Contains(")") | memail.Trim().Contains(",") | memail.Trim().Contains(":") | memail.Trim().Contains("~") | memail.Trim().Contains("`") | memail.Trim().Contains("+") | memail.Trim().Contains("/") | memail.Trim().Contains(@"\") | memail.Trim().Contains("[") | memail.Trim().Contains("]") | memail.Trim().Contains("{") | memail.Trim().Contains("}") | memail.Trim().Contains("'") | memail.Trim().Contains(Convert.ToString(Strings.Chr(34))) | memail.Trim().Contains(";"))
			{
				ValidateEMail = false;
				return ValidateEMail;
			}
			else
			{
				// The @ count runs over the untrimmed string, and the earlier checks use the
				// trimmed copy.
				for (i = 0; i <= memail.Length - 1; i++)
				{
					if (memail.Substring(i, 1) == "@")
					{
						mCount += 1;
					}
				}
				if (mCount > 1)
				{
					ValidateEMail = false;
					return ValidateEMail;
				}
				ValidateEMail = true;
			}
		}
		else
		{
			ValidateEMail = false;
		}
		return ValidateEMail;
	}
	/// <summary>
	/// Rejects letters, including the codes 60 to 64 (&lt; = &gt; ? @), and the listed punctuation.
	/// Digits, spaces, "+", "-", "/", "\" and "_" stay allowed, so "+91-98 7654" passes.
	/// </summary>
	public static bool ValidatePhone(string mPhone)
	{
		bool ValidatePhone = default;
		int i = 0;
		for (i = 0; i <= mPhone.Trim().Length - 1; i++)
		{
			if (((Strings.Asc(mPhone.Trim().Substring(i, 1)) >= 60 & Strings.Asc(mPhone.Trim().Substring(i, 1)) <= 90) | (Strings.Asc(mPhone.Trim().Substring(i, 1)) >= 97 & Strings.Asc(mPhone.Trim().Substring(i, 1)) <= 122)))
			{
				ValidatePhone = false;
				return ValidatePhone;
			}
		}
		if (mPhone.Trim().Contains("!") | mPhone.Trim().Contains("#") | mPhone.Trim().Contains("@") | mPhone.Trim().Contains("$") | mPhone.Trim().Contains("%") | mPhone.Trim().Contains("&") | mPhone.Trim().Contains("^") | mPhone.Trim().Contains("*") | mPhone.Trim().Contains("?") | mPhone.Trim().Contains("<") | mPhone.Trim().Contains(">") | mPhone.Trim().Contains("(") | mPhone.Trim().Contains(")") | mPhone.Trim().Contains(",") | mPhone.Trim().Contains(".") | mPhone.Trim().Contains(":") | mPhone.Trim().Contains("~") | mPhone.Trim().Contains("`") | mPhone.Trim().Contains("[") | mPhone.Trim().Contains("]") | mPhone.Trim().Contains("{") | mPhone.Trim().Contains("}") | mPhone.Trim().Contains("=") | mPhone.Trim().Contains("'") | mPhone.Trim().Contains(Convert.ToString(Strings.Chr(34))) | mPhone.Trim().Contains(";"))
		{
			ValidatePhone = false;
		}
		else
		{
			ValidatePhone = true;
		}
		return ValidatePhone;
	}
	/// <summary>
	/// Allows only the digits 0 to 9 and "." (code 46) after trimming. The number of dots is not
	/// limited, so "1.2.3" passes just as "12.5" does.
	/// </summary>
	public static bool ValidateNumber(string mNo)
	{
		bool ValidateNumber = default;
		int i = 0;
		for (i = 0; i <= mNo.Trim().Length - 1; i++)
		{
			if ((Strings.Asc(mNo.Trim().Substring(i, 1)) < 48 | Strings.Asc(mNo.Trim().Substring(i, 1)) > 57) & Strings.Asc(mNo.Trim().Substring(i, 1)) != 46)
			{
				ValidateNumber = false;
				return ValidateNumber;
			}
		}
		ValidateNumber = true;
		return ValidateNumber;
	}
	/// <summary>
	/// Blocks only these eight characters: ! % &amp; ? &lt; &gt; " ;. Any other text, including
	/// letters, digits and other punctuation, passes.
	/// </summary>
	public static bool ValidateString(string mStr)
	{
		bool ValidateString = default;

		if (mStr.Trim().Contains("!") | mStr.Trim().Contains("%") | mStr.Trim().Contains("&") | mStr.Trim().Contains("?") | mStr.Trim().Contains("<") | mStr.Trim().Contains(">") | mStr.Trim().Contains(Convert.ToString(Strings.Chr(34))) | mStr.Trim().Contains(";"))
		{
			ValidateString = false;
		}
		else
		{
			ValidateString = true;
		}
		return ValidateString;
	}
	/// <summary>
	/// The pattern must match the whole string: letters, digits, whitespace and the symbols - ~ _
	/// &amp; / . , + % ' ` ". Because the pattern uses *, an empty string matches. Regex.IsMatch
	/// throws on a null input.
	/// </summary>
	public static bool ValidateSplChar(string input)
	{
		string pattern = "^[a-zA-Z0-9\\-~_&/.,\\+%'`\\\"\\s]*$";
		return System.Text.RegularExpressions.Regex.IsMatch(input, pattern);
	}
	/// <summary>
	/// Only the digits 0 to 9 are allowed after trimming, so a sign or a decimal point fails.
	/// </summary>
	public static bool ValidateInteger(string mNo)
	{
		bool ValidateInteger = default;
		int i = 0;
		for (i = 0; i <= mNo.Trim().Length - 1; i++)
		{
			if (Strings.Asc(mNo.Trim().Substring(i, 1)) < 48 | Strings.Asc(mNo.Trim().Substring(i, 1)) > 57)
			{
				ValidateInteger = false;
				return ValidateInteger;
			}
		}
		ValidateInteger = true;
		return ValidateInteger;
	}
	/// <summary>
	/// Uses the same character-position rules as ValidatePANNo, but accepts three placeholder words
	/// in any case. The fourth character is not checked, so any uppercase letter may stand there.
	/// </summary>
	public static bool ValidateOwnerPANNo(string mPAN)
	{
		bool ValidateOwnerPANNo = default;
		int i = 0;
		// "||" stops at the first placeholder that matches, so the PAN checks below do not run for
		// these words.
		if (mPAN.ToLower() == "pannotavbl" || mPAN.ToLower() == "paninvalid" || mPAN.ToLower() == "panapplied")
		{
			ValidateOwnerPANNo = true;
			return ValidateOwnerPANNo;
		}
		else if (mPAN.Length != 10)
		{
			ValidateOwnerPANNo = false;
		}
		else if (mPAN.Trim().Contains("!") | mPAN.Trim().Contains("#") | mPAN.Trim().Contains("@") | mPAN.Trim().Contains("$") | mPAN.Trim().Contains("%") | mPAN.Trim().Contains("&") | mPAN.Trim().Contains("^") | mPAN.Trim().Contains("*") | mPAN.Trim().Contains("?") | mPAN.Trim().Contains("<") | mPAN.Trim().Contains(">") | mPAN.Trim().Contains("(") | mPAN.Trim().Contains(")") | mPAN.Trim().Contains(",") | mPAN.Trim().Contains(".") | mPAN.Trim().Contains(":") | mPAN.Trim().Contains("~") | mPAN.Trim().Contains("`") | mPAN.Trim().Contains("_") | mPAN.Trim().Contains("-") | mPAN.Trim().Contains("+") | mPAN.Trim().Contains("/") | mPAN.Trim().Contains(@"\") | mPAN.Trim().Contains("[") | mPAN.Trim().Contains("]") | mPAN.Trim().Contains("{") | mPAN.Trim().Contains("}") | mPAN.Trim().Contains("=") | mPAN.Trim().Contains("'") | mPAN.Trim().Contains(Convert.ToString(Strings.Chr(34))) | mPAN.Trim().Contains(";"))
		{
			ValidateOwnerPANNo = false;
		}
		else
		{
			for (i = 0; i <= 4; i++)
			{
				if (Strings.Asc(mPAN.Trim().Substring(i, 1)) < 60 | Strings.Asc(mPAN.Trim().Substring(i, 1)) > 90)
				{
					ValidateOwnerPANNo = false;
					return ValidateOwnerPANNo;
				}
			}
			if (Strings.Asc(mPAN.Trim().Substring(9, 1)) < 60 | Strings.Asc(mPAN.Trim().Substring(9, 1)) > 90)
			{
				ValidateOwnerPANNo = false;
			}
			else
			{
				for (i = 5; i <= 8; i++)
				{
					if (Strings.Asc(mPAN.Trim().Substring(i, 1)) < 48 | Strings.Asc(mPAN.Trim().Substring(i, 1)) > 57)
					{
						ValidateOwnerPANNo = false;
						return ValidateOwnerPANNo;
					}
				}
				// Reached only when positions 0 to 4 and 9 are uppercase letters and positions 5
				// to 8 are digits.
				ValidateOwnerPANNo = true;
			}
		}
		return ValidateOwnerPANNo;
	}
}
