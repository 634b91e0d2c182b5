/*
 * Maps enum members to text through an attribute, using reflection in both directions.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DraroTro.BO.StrEnum
{
    public class StringValueAttribute : Attribute
    {
        private string _value;

        public StringValueAttribute(string value)
        {
            _value = value;
        }
        public string Value
        {
            get
            {
                return _value;
            }
        }
        /// <summary>
        /// Returns the member's StringValueAttribute text. An undecorated member leaves nothing to
        /// read, so every member passed here must carry the attribute.
        /// </summary>
        public static string GetStringValue(Enum value)
        {
            Type type = value.GetType();
            FieldInfo fieldInfo = type.GetRuntimeField(value.ToString());
            return (fieldInfo.GetCustomAttributes(typeof(StringValueAttribute), false).FirstOrDefault() as StringValueAttribute).Value;
        }

        /// <summary>
        /// Finds the first field of T whose first attribute has a first constructor argument equal
        /// to attributeName, compared case-sensitively. It then parses that field's name into T.
        /// </summary>
        public static T GetEnumFromAttribute<T>(string attributeName)
        {
            Type type = typeof(T);
            return (T)Enum.Parse(typeof(T), type.GetRuntimeFields().FirstOrDefault(x => x.CustomAttributes.Count() > 0 && (x.CustomAttributes.FirstOrDefault().ConstructorArguments.FirstOrDefault().Value as string).Equals(attributeName)).Name);
        }
    }
}
