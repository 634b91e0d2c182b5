using System;
using System.Reflection;
using System.Web.Compilation;
using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// Builds a user control whose generated class did not ship: the control's markup at its virtual path is
    /// compiled by the runtime (it inherits the same code-behind class), and its parsed child controls and
    /// control fields are taken over by the instance the page created.
    /// </summary>
    internal static class MarkupControlBuilder
    {
        public static void BuildFromMarkup(UserControl target, Type codeBehind, string virtualPath)
        {
            UserControl source = (UserControl)BuildManager.CreateInstanceFromVirtualPath(virtualPath, typeof(UserControl));
            source.InitializeAsUserControl(target.Page);
            for (Type t = codeBehind; t != null && t != typeof(UserControl); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Control).IsAssignableFrom(f.FieldType))
                        f.SetValue(target, f.GetValue(source));
                }
            }
            while (source.Controls.Count > 0)
                ((IParserAccessor)target).AddParsedSubObject(source.Controls[0]);
        }
    }
}
