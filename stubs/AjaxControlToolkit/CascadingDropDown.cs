// A stand-in for AjaxControlToolkit's CascadingDropDown (the toolkit is not served here), not the real product:
// only the members the project calls.
using System;
using System.Collections.Specialized;

namespace AjaxControlToolkit
{
    public class CascadingDropDown
    {
        /// <summary>Splits the "category:value;category:value;" text that the drop-downs send into category → value.</summary>
        public static StringDictionary ParseKnownCategoryValuesString(string knownCategoryValues)
        {
            if (knownCategoryValues == null)
                throw new ArgumentNullException("knownCategoryValues");
            StringDictionary dictionary = new StringDictionary();
            foreach (string knownCategoryValue in knownCategoryValues.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = knownCategoryValue.Split(':');
                if (parts.Length == 2)
                    dictionary[parts[0].ToLowerInvariant()] = parts[1];
            }
            return dictionary;
        }
    }
}
