using System;

namespace SpineCommonLib
{
    /// <summary>
    /// Names the CSS class put on a list column's header cell (th); the table helper reads
    /// <see cref="name"/> and adds it to the class of the column's th.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class th_CssClassAttribute : Attribute
    {
        public string name { get; set; }

        public th_CssClassAttribute(string name)
        {
            this.name = name;
        }
    }
}
