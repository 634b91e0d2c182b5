/*
 * Returns per-language label text from a data set that is loaded when a LangInfo is constructed.
 * ReturnLang filters the first table of that data set by language id and user key and returns the
 * first matching "uservalue", or "" when nothing matches or no data was loaded. Every new instance
 * calls FillLangUserData again, so one instance can be kept and reused for many lookups. Two
 * private static switch tables also map lowercase English payroll labels to fixed Hindi and
 * Gujarati text, returning "" for unknown keywords.
 */
using System;
using System.Linq;
using System.Web;

public class LangInfo
{
    BridaFen.LangMast objLang = null;
    /// <summary>
    /// Holds the table that ReturnLang filters; it may be null, and ReturnLang then returns "".
    /// </summary>
    System.Data.DataSet ds1 = null;
    

    /// <summary>
    /// Loads the language data once for this instance; later lookups only filter it in memory and
    /// do not query again.
    /// </summary>
    public LangInfo()
    {
        objLang = new BridaFen.LangMast();
        ds1 = objLang.FillLangUserData();
    }

    public string ReturnLang(string mKeyword, int langId)
    {
        // This Function Returns the Respective Language Value
        string strReturn = "";
        if (ds1 != null)
        {
            // Single quotes in the key are doubled so it stays one DataView string literal.
            // Example: key "Emp's", langId 2 gives "Lang_Id=2 And userkey='Emp''s'". The filter is
            // set on the table's shared DefaultView, so each call replaces the previous filter. A
            // null keyword makes Replace throw.
            ds1.Tables[0].DefaultView.RowFilter = "Lang_Id=" + langId + " And userkey='" + Convert.ToString(mKeyword).Replace("'", "''") + "'";
            // Limits matches to current rows, which excludes deleted rows and original versions of
            // edited rows.
            ds1.Tables[0].DefaultView.RowStateFilter = System.Data.DataViewRowState.CurrentRows;

            if (ds1.Tables[0].DefaultView.Count > 0)
            {
                // Only the first matching row is used when several share a key. Convert.ToString
                // turns a DBNull value into "".
                strReturn = System.Convert.ToString(ds1.Tables[0].DefaultView[0]["uservalue"]);
            }

        }
        return strReturn;
    }

    /// <summary>
    /// Maps a keyword to Hindi text by lowercasing it and matching a fixed list; unknown keywords
    /// return "". A null keyword throws on ToLower.
    /// </summary>
    private static string HindiLang(string mKeyWord)
    {
        string strReturn = "";

        switch (mKeyWord.ToLower())
        {
            case "grade":
                strReturn = "ग्रेड";
                break;
            case "branch":
                strReturn = "शाखा";
                break;
            case "department":
                strReturn = "विभाग";
                break;
            case "division":
                strReturn = "विभाजन";
                break;
            case "unit name":
                strReturn = "इकाई";
                break;
            case "group name":
                strReturn = "समूह";
                break;
            case "category":
                strReturn = "श्रेणी";
                break;
            case "basic":
                strReturn = "बुनियादी पे";
                break;
            case "net pay":
                strReturn = "नेट पे";
                break;
            case "earned basic":
                strReturn = "मूल अर्जित";
                break;
            case "earninng head":
                strReturn = "कमाई शीर्षक";
                break;
            case "deduction head":
                strReturn = "कटौती शीर्षक";
                break;
            case "variable head":
                strReturn = "सिरचर सिर";
                break;
            case "ot hours":
                strReturn = "ओ.टी.घंटे";
                break;
            case "late hours":
                strReturn = "देर घंटे";
                break;
            case "shift 1":
                strReturn = "शिफट 1";
                break;
            case "shift 2":
                strReturn = "शिफ्ट 2";
                break;
            case "oth. leave":
                strReturn = "अन्य छुट्टी";
                break;
            case "pay slip":
                strReturn = "वेतन पर्ची";
                break;
            case "emp code":
                strReturn = "कोड";
                break;
            case "f p f no":
                strReturn = "एफ पी एफ नं.";
                break;
            case "joining date":
                strReturn = "कार्यग्रहण तारीख";
                break;
            case "co. pan":
                strReturn = "कंपनी पैन";
                break;
            case "month":
                strReturn = "माह";
                break;
            case "name":
                strReturn = "नाम";
                break;
            case "pf no.":
                strReturn = "पीएफ नं.";
                break;
            case "employee pan no":
                strReturn = "कर्मचारी पैन नं.";
                break;
            case "dob":
                strReturn = "जन्म तिथि";
                break;
            case "designation":
                strReturn = "पद"; ;
                break;
            case "days paid":
                strReturn = "भुगतान दिन";
                break;
            case "ot":
                strReturn = "ओ.टी.";
                break;
            case "days present":
                strReturn = "दिन पेश";
                break;
            case "weekly off":
                strReturn = "बंद साप्ताहिक";
                break;
            // The key ends with a space, so only "leave without pay " with the trailing space
            // matches; without it the default returns "".
            case "leave without pay ":
                strReturn = "बिना वेतन छुट्टी";
                break;
            case "absent":
                strReturn = "अनुपस्थित";
                break;
            case "earning":
                strReturn = "कमाई";
                break;
            case "gross amt":
                strReturn = "सकल राशि";
                break;
            case "actual amt":
                strReturn = "वास्तविक राशि";
                break;
            case "deduction":
                strReturn = "कटौती";
                break;
            case "from date":
                strReturn = "दिनांक से";
                break;
            case "to date":
                strReturn = "दिनांक तक";
                break;
            default:
                break;
        }

        return strReturn;
    }

    /// <summary>
    /// Has the same lowercased-keyword lookup as HindiLang, but returns Gujarati text.
    /// </summary>
    private static string GujaratiLang(string mKeyWord)
    {
        string strReturn = "";

        switch (mKeyWord.ToLower())
        {
            case "grade":
                strReturn = "કક્ષા";
                break;
            case "branch":
                strReturn = "શાખા";
                break;
            case "department":
                strReturn = "વિભાગ";
                break;
            case "division":
                strReturn = "ડિવિઝન";
                break;
            case "unit name":
                strReturn = "એકમ ";
                break;
            case "group name":
                strReturn = "જૂથ";
                break;
            case "category":
                strReturn = "શ્રેણી";
                break;
            case "basic":
                strReturn = "મૂળ પગાર";
                break;
            case "net pay":
                strReturn = "નેટ પે";
                break;
            case "earned basic":
                strReturn = "મૂળભૂત કમાણી";
                break;
            case "earninng head":
                strReturn = "કમાણી શીર્ષક";
                break;
            case "deduction head":
                strReturn = "ઘટાડો શીર્ષકો";
                break;
            case "variable head":
                strReturn = "પરિવર્તનશીલ  શીર્ષકો";
                break;
            case "ot hours":
                strReturn = "ઓટી કલાકો";
                break;
            case "late hours":
                strReturn = "લાંબા કલાકો";
                break;
            case "shift 1":
                strReturn = "શિફ્ટ 1";
                break;
            case "shift 2":
                strReturn = "શિફ્ટ 2";
                break;
            case "oth. leave":
                strReturn = "અન્ય રજા";
                break;
            case "pay slip":
                strReturn = "પગાર - કાપલી";
                break;
            case "emp code":
                strReturn = "કોડ";
                break;
            case "f p f no":
                strReturn = "એફ પી એફ";
                break;
            case "joining date":
                strReturn = "જોડાવાની તારીખ";
                break;
            case "co. pan":
                strReturn = "કંપની પાન";
                break;
            case "month":
                strReturn = "મહિનો";
                break;
            case "name":
                strReturn = "નામ";
                break;
            case "pf no.":
                strReturn = "પી એફ  નં.";
                break;
            case "employee pan no":
                strReturn = "પાન નં.";
                break;
            case "dob":
                strReturn = "જન્મ તારીખ";
                break;
            case "designation":
                strReturn = "હોદ્દો"; ;
                break;
            case "days paid":
                strReturn = "પગાર - દિવસ";
                break;
            case "ot":
                strReturn = "ઓટી";
                break;
            case "days present":
                strReturn = "હાજર દિવસ";
                break;
            case "weekly off":
                strReturn = "અઠવાડિક બંધ";
                break;
            // As in HindiLang, this key includes a trailing space that the caller must pass.
            case "leave without pay ":
                strReturn = "બિન - પગારી રજા";
                break;
            case "absent":
                strReturn = "ગેરહાજર";
                break;
            case "earning":
                strReturn = "કમાણી";
                break;
            case "gross amt":
                strReturn = "એકંદર રકમ";
                break;
            case "actual amt":
                strReturn = "વાસ્તવિક રકમ";
                break;
            case "deduction":
                strReturn = "કપાત";
                break;          
            // This table has no "from date" or "to date" cases, so those keywords return "" here.
            default:
                break;
        }

        return strReturn;
    }





}
