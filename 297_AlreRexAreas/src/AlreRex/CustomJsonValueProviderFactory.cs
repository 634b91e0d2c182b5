/*
 * Turns a JSON request body into a flat, case-insensitive key/value store that MVC model binding
 * reads. GetValueProvider calls GetDeserializedObject, which reads the body only when the content
 * type starts with application/json and deserializes it with MaxJsonLength raised to int.MaxValue.
 * AddToBackingStore then walks the result recursively, with MakePropertyKey and MakeArrayKey
 * building dotted and indexed names for each leaf. A null from either step yields no provider for
 * the request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace AlreRex
{
    /// <summary>
    /// Reads JSON request bodies into action parameters like MVC's JsonValueProviderFactory, but without the 2 MB limit of
    /// the default JavaScriptSerializer, so large grids and lists post in one request.
    /// </summary>
    public sealed class CustomJsonValueProviderFactory : ValueProviderFactory
    {
        /// <summary>
        /// Worked example: {"Items":[{"Id":5}]} gives "Items", then "Items[0]", then "Items[0].Id",
        /// which maps to 5; an empty object or array adds no key.
        /// </summary>
        private static void AddToBackingStore(Dictionary<string, object> backingStore, string prefix, object value)
        {
            IDictionary<string, object> d = value as IDictionary<string, object>;
            if (d != null)
            {
                foreach (KeyValuePair<string, object> entry in d)
                {
                    AddToBackingStore(backingStore, MakePropertyKey(prefix, entry.Key), entry.Value);
                }
                return;
            }

            // JavaScriptSerializer returns JSON arrays as object[], which implements IList, so
            // arrays take this branch.
            IList l = value as IList;
            if (l != null)
            {
                for (int i = 0; i < l.Count; i++)
                {
                    AddToBackingStore(backingStore, MakeArrayKey(prefix, i), l[i]);
                }
                return;
            }

            // primitive
            backingStore[prefix] = value;
        }

        private static object GetDeserializedObject(ControllerContext controllerContext)
        {
            if (!controllerContext.HttpContext.Request.ContentType.StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
            {
                // not JSON request
                return null;
            }

            StreamReader reader = new StreamReader(controllerContext.HttpContext.Request.InputStream);
            string bodyText = reader.ReadToEnd();
            if (String.IsNullOrEmpty(bodyText))
            {
                // no JSON data
                return null;
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Without the raised limit, the serializer throws once the body exceeds its default
            // maximum length.
            serializer.MaxJsonLength = int.MaxValue;
            object jsonData = serializer.DeserializeObject(bodyText);
            return jsonData;
        }

        public override IValueProvider GetValueProvider(ControllerContext controllerContext)
        {
            if (controllerContext == null)
            {
                throw new ArgumentNullException("controllerContext");
            }

            object jsonData = GetDeserializedObject(controllerContext);
            if (jsonData == null)
            {
                return null;
            }

            // The keys "Name" and "name" land in the same entry, and the later value overwrites
            // the earlier one.
            Dictionary<string, object> backingStore = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            AddToBackingStore(backingStore, String.Empty, jsonData);
            return new DictionaryValueProvider<object>(backingStore, CultureInfo.CurrentCulture);
        }

        private static string MakeArrayKey(string prefix, int index)
        {
            // Invariant culture keeps the index in plain ASCII digits, such as "[12]".
            return prefix + "[" + index.ToString(CultureInfo.InvariantCulture) + "]";
        }

        private static string MakePropertyKey(string prefix, string propertyName)
        {
            // An empty prefix yields the bare name, so top-level properties get no leading dot.
            return (String.IsNullOrEmpty(prefix)) ? propertyName : prefix + "." + propertyName;
        }
    }
}
