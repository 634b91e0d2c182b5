// Written for the build (no part holds it): the extension the master page (408_ASP MasterPg.master.cs) calls on its
// content placeholder to reach every label of the page for the label language.
using System.Collections.Generic;
using System.Web.UI;

public static class ControlExtensions
{
    /// <summary>Every control under the control, at any depth (children before their own children's siblings).</summary>
    public static IEnumerable<Control> GetAllControls(this Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in child.GetAllControls())
                yield return grandChild;
        }
    }
}
