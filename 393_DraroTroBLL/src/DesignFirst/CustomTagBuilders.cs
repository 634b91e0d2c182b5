/*
 * Generates Razor view markup for one form field: an instance collects HTML attributes whose
 * values already carry their own quotes, and then renders them as text. OuterHTML picks the
 * wrapper. A hidden field becomes a bare tag, and any other type becomes a Bootstrap form-group
 * with a label, with InnerHTML supplying the control itself. InnerHTML adds readonly or disabled
 * straight into the shared Attributes dictionary. OuterHTML relies on that order: it renders the
 * read-only copy first, then strips those keys before rendering the editable copy. The output uses
 * single quotes, which the calling view generator later turns into double quotes.
 */
using System.Collections.Generic;
using System.Text;
using DraroTro.BO.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    public class CustomTagBuilders
    {
        /// <summary>
        /// Starts with an empty attribute set; callers fill it through MergeAttribute before
        /// rendering.
        /// </summary>
        public CustomTagBuilders(string tagName)
        {
            TagName = tagName;
            Attributes = new Dictionary<string, string>();
        }

        /// <summary>
        /// Values are written verbatim after "key=", so they must include their own quoting, e.g.
        /// "'text'" renders as type='text'.
        /// </summary>
        public Dictionary<string, string> Attributes { get; }
        public string TagName { get; }

        /// <summary>
        /// Name of the model's key column. It is read only when a field is ReadOnlyInEdit, to emit
        /// the Razor test that tells an existing record from a new one, so it must be set before
        /// OuterHTML for such fields.
        /// </summary>
        public string primaryField { get; set; }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each attribute can be
        /// merged only once per builder.
        /// </summary>
        public void MergeAttribute(string key, string value)
        {
            Attributes.Add(key, value);
        }

        /// <summary>
        /// Renders through the builder passed in rather than through this instance; callers pass
        /// the same object for both. Fields with ControlType "hidden" get no label or wrapper.
        /// </summary>
        public string OuterHTML(CustomTagBuilders objCustomTagBuilders, MasterProperty objMasterProperty)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Exact, case-sensitive comparison, unlike the lowercased checks in InnerHTML, so
            // "Hidden" falls through to the form-group branch.
            if (objMasterProperty.ControlType == "hidden")
            {
                stringBuilder.Append("             <" + objCustomTagBuilders.TagName);
                foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                {
                    // Only null or empty values are skipped here; a value of "''" still renders as
                    // key=''.
                    if (!string.IsNullOrEmpty(kvp.Value))
                    {
                        stringBuilder.Append(" ");
                        stringBuilder.Append(kvp.Key);
                        stringBuilder.Append("=");
                        stringBuilder.Append(kvp.Value);
                        stringBuilder.Append(" ");
                    }
                }
                stringBuilder.Append("/>");
            }
            else
            {
                // FieldName tags both the group and the label so client script can find them;
                // LabelName is inserted as raw text.
                stringBuilder.AppendLine("             <div class='form-group' data-fctrl='" + objMasterProperty.FieldName + "'>");
                stringBuilder.AppendLine("               <label class='control-label col-sm-2' data-flbl='" + objMasterProperty.FieldName + "'>" + objMasterProperty.LabelName + "</label>");
                stringBuilder.AppendLine("                <div class='col-sm-10'>");
                if (objMasterProperty.ReadOnlyInEdit)
                {
                    // Emits a Razor if/else so the generated view decides at runtime. For
                    // primaryField "CustomerId" this writes if(@Model.CustomerId > 0), and the
                    // read-only copy then shows for records that already have a key.
                    stringBuilder.AppendLine("              if(@Model." + primaryField + " > 0)");
                    stringBuilder.AppendLine("               {");
                    stringBuilder.AppendLine(InnerHTML(objCustomTagBuilders, objMasterProperty, true).ToString());
                    // InnerHTML(true) added readonly or disabled to the shared dictionary.
                    // Removing them keeps the else branch editable and lets a later Add of the
                    // same key succeed instead of throwing.
                    objCustomTagBuilders.Attributes.Remove("readonly");
                    objCustomTagBuilders.Attributes.Remove("disabled");
                    stringBuilder.AppendLine("               }");
                    stringBuilder.AppendLine("               else");
                    stringBuilder.AppendLine("               {");
                    stringBuilder.AppendLine(InnerHTML(objCustomTagBuilders, objMasterProperty, false).ToString());
                    stringBuilder.AppendLine("               }");
                }
                else
                {
                    stringBuilder.AppendLine(InnerHTML(objCustomTagBuilders, objMasterProperty, false).ToString());
                }
                stringBuilder.AppendLine("                </div>");
                stringBuilder.AppendLine("              </div>");
                stringBuilder.Append("\n");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Chooses markup by the lowercased ControlType; a type matching no branch yields an empty
        /// string. With ReadOnlyInEdit set, text-like inputs, textarea and datetime get readonly,
        /// while dropdown, checkbox and radio get disabled.
        /// </summary>
        public string InnerHTML(CustomTagBuilders objCustomTagBuilders, MasterProperty objMasterProperty, bool ReadOnlyInEdit = false)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (objMasterProperty.ControlType.ToLower() == "text" || objMasterProperty.ControlType.ToLower() == "number" || objMasterProperty.ControlType.ToLower() == "email")
            {
                // Only the Add is governed by this if; the braced block after it runs in both
                // cases.
                if (ReadOnlyInEdit == true)
                    objCustomTagBuilders.Attributes.Add("readonly", "'readonly'");
                {
                    stringBuilder.Append("                         <" + objCustomTagBuilders.TagName);
                    foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                    {
                        // Quotes are stripped before the empty test, so an attribute built as "'"
                        // + "" + "'" (value "''") is left out entirely.
                        if (!string.IsNullOrEmpty(kvp.Value.Replace("'", "")))
                        {
                            stringBuilder.Append(" ");
                            stringBuilder.Append(kvp.Key);
                            stringBuilder.Append("=");
                            stringBuilder.Append(kvp.Value);
                            stringBuilder.Append(" ");
                        }
                    }
                    stringBuilder.Append("/>");
                }
            }
            else if (objMasterProperty.ControlType.ToLower() == "textarea")
            {
                if (ReadOnlyInEdit == true)
                    objCustomTagBuilders.Attributes.Add("readonly", "'readonly'");
                {
                    stringBuilder.Append("                         <" + objCustomTagBuilders.TagName);
                    foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                    {
                        // "value" is excluded from the attribute list and written as the element's
                        // content instead. The indexer below throws KeyNotFoundException if no
                        // "value" was merged.
                        if (!string.IsNullOrEmpty(kvp.Value) && kvp.Key != "value")
                        {
                            stringBuilder.Append(" ");
                            stringBuilder.Append(kvp.Key);
                            stringBuilder.Append("=");
                            stringBuilder.Append(kvp.Value);
                            stringBuilder.Append(" ");
                        }
                    }
                    stringBuilder.Append(">");
                    stringBuilder.Append(objCustomTagBuilders.Attributes["value"]);
                    stringBuilder.Append("</textarea>");
                }
            }
            else if (objMasterProperty.ControlType.ToLower() == "datetime")
            {
                if (ReadOnlyInEdit == true)
                    objCustomTagBuilders.Attributes.Add("readonly", "'readonly'");
                // Unlike the text branch, every attribute is written, even empty ones. The
                // dateDisp class is the hook the generated page script uses to attach its date
                // picker.
                stringBuilder.Append("                        <div class='input-group date dateDisp'>");
                stringBuilder.Append("                         <" + objCustomTagBuilders.TagName);
                foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                {
                    stringBuilder.Append(" ");
                    stringBuilder.Append(kvp.Key);
                    stringBuilder.Append("=");
                    stringBuilder.Append(kvp.Value);
                    stringBuilder.Append(" ");
                }
                stringBuilder.AppendLine("/>");
                stringBuilder.AppendLine("                        <span class='input-group-addon'><i class='fa fa-calendar'></i></span>");
                stringBuilder.AppendLine("                    </div>");
            }
            else if (objMasterProperty.ControlType.ToLower() == "dropdown")
            {
                if (ReadOnlyInEdit == true)
                    objCustomTagBuilders.Attributes.Add("disabled", "'disabled'");
                // Attributes become members of an anonymous object, and separators come from the
                // values themselves. E.g. keys "@class"="'form-control' ," and
                // "data_fval"="'Status'" give @Html.DropDownList("Status", null,'Select', new {
                // @class='form-control' ,  data_fval='Status' }).
                stringBuilder.Append("                          @Html.DropDownList(");
                stringBuilder.Append("\"" + objMasterProperty.FieldName + "\"");
                stringBuilder.Append(", null,'Select', new {");
                foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                {
                    stringBuilder.Append(" ");
                    stringBuilder.Append(kvp.Key);
                    stringBuilder.Append("=");
                    stringBuilder.Append(kvp.Value);
                    stringBuilder.Append(" ");
                }
                stringBuilder.Append("})");
            }

            else if (objMasterProperty.ControlType.ToLower() == "checkbox")
            {
                if (ReadOnlyInEdit == true)
                    objCustomTagBuilders.Attributes.Add("disabled", "'disabled'");
                stringBuilder.Append("                          @Html.CustomCheckBox(");
                stringBuilder.Append("\"" + objMasterProperty.FieldName + "\"");
                stringBuilder.Append(", Model.");
                stringBuilder.Append(objMasterProperty.FieldName);
                // The checkbox helper receives a map from byte 1 to checked and byte 0 to
                // unchecked, tying the box to a byte-valued model property.
                stringBuilder.Append(", new Dictionary<object, bool> { { (byte)1, true }, { (byte)0, false } }, new {");
                foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                {
                    stringBuilder.Append(" ");
                    stringBuilder.Append(kvp.Key);
                    stringBuilder.Append("=");
                    stringBuilder.Append(kvp.Value);
                    stringBuilder.Append(" ");
                }
                stringBuilder.Append("})");
            }

            else if (objMasterProperty.ControlType.ToLower() == "radio")
            {
                if (ReadOnlyInEdit == true)
                    objCustomTagBuilders.Attributes.Add("disabled", "'disabled'");
                stringBuilder.Append("                          @Html.CustomRadioButton(");
                stringBuilder.Append("\"" + objMasterProperty.FieldName + "\"");
                stringBuilder.Append(", Model.");
                stringBuilder.Append(objMasterProperty.FieldName);
                // The radio helper is given two fixed choices, Option1 mapped to '1' and Option2
                // mapped to '2', whatever the field is.
                stringBuilder.Append(", new Dictionary<string, dynamic>() { { 'Option1', '1' }, { 'Option2', '2' }, new {");
                foreach (KeyValuePair<string, string> kvp in objCustomTagBuilders.Attributes)
                {
                    stringBuilder.Append(" ");
                    stringBuilder.Append(kvp.Key);
                    stringBuilder.Append("=");
                    stringBuilder.Append(kvp.Value);
                    stringBuilder.Append(" ");
                }
                stringBuilder.Append("})");
            }

            return stringBuilder.ToString();
        }
    }
}
