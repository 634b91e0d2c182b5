/*
 * Produces Razor view source as strings from a MasterCreator description: an add/edit form page
 * and a list page with a data table and delete script. Both methods find the key column, the
 * property whose DBConstraint is "P", and keep it in the shared primaryField. They write markup
 * with single quotes and then rewrite every single quote and asterisk into a double quote at the
 * end. CreateAddView builds one CustomTagBuilders per property, fills its attributes by control
 * type, and appends OuterHTML. CreateListView fills @@TABNAME@@ and @@PRIMARYFIELD@@ placeholders
 * in its script before the quote rewrite.
 */
using DraroTro.BO.DesignFirst;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DraroTro.BLL.DesignFirst
{
    public class MvcViewCreator
    {
        /// <summary>
        /// Key column name found by the most recent Create call; each method assigns it before
        /// reading it.
        /// </summary>
        private string primaryField = "";
        /// <summary>
        /// Builds the add/edit page: the header with a back link, then one control per property in
        /// AddEditOrder, then the buttons, then the init script, and returns it all as one string.
        /// </summary>
        public string CreateAddView(MasterCreator objMasterCreator)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Reassigns the caller's list, so the MasterCreator passed in remains sorted by
            // AddEditOrder after this call.
            objMasterCreator.lstMasterProperty = objMasterCreator.lstMasterProperty.OrderBy(a => a.AddEditOrder).ToList();
            // Strips every "Controller" from the name, e.g. "CustomerController" becomes
            // "Customer", for use in Url.Action links.
            string controllerName = objMasterCreator.ControllerName?.Replace("Controller", "");
            // Null when no property is marked "P"; later lines then concatenate it as an empty
            // string.
            primaryField = objMasterCreator.lstMasterProperty?.Where(x => x.DBConstraint == "P").FirstOrDefault()?.FieldName;
            // E.g. namespace "App.BO" and class "Customer" give @model App.BO.Customer.
            stringBuilder.AppendLine("@model " + objMasterCreator.BoNameSpace + "." + objMasterCreator.BoClassName);
            stringBuilder.AppendLine("@using CustomHelpers");
            stringBuilder.Append(System.Environment.NewLine);
            stringBuilder.AppendLine("<div class='row wrapper border-bottom white-bg page-heading ibox-title'>");
            stringBuilder.AppendLine("    <div class='header'>");
            stringBuilder.AppendLine("      <h2> @ViewBag.Title </h2>");
            stringBuilder.AppendLine("      <div id ='navpath'></div>");
            stringBuilder.AppendLine("    </div>");
            stringBuilder.AppendLine("    <div class='ibox-tools'>");
            // Url.Action arguments use single quotes here, and they become double quotes in the
            // final rewrite.
            stringBuilder.AppendLine("      <a href = '@Url.Action('List','" + controllerName + "')' class='btn btn-success'><i class='fa fa-arrow-left'></i> &nbsp;Back to List</a>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("</div>");
            stringBuilder.Append(System.Environment.NewLine);
            stringBuilder.AppendLine("<div class='wrapper wrapper-content animated fadeInRight'>");
            stringBuilder.AppendLine("   <div class='row'>");
            stringBuilder.AppendLine("      <div class='col-lg-12'>");
            stringBuilder.AppendLine("         <div class='ibox float-e-margins'>");
            // TabName is both the container id and, prefixed with "frm", the form id; the script's
            // eleContainer points back at this container.
            stringBuilder.AppendLine("           <div class='ibox-content' id='" + objMasterCreator.TabName + "'>");
            stringBuilder.AppendLine("             <form class='form-horizontal' method='post' id='frm" + objMasterCreator.TabName + "'>");
            stringBuilder.AppendLine("             @Html.AntiForgeryToken()");
            stringBuilder.Append(System.Environment.NewLine);

            // Each control type gets its own attribute set; a property whose type matches no
            // branch produces no output.
            foreach (MasterProperty column in objMasterCreator.lstMasterProperty)
            {
                if (column.ControlType.ToLower() == "hidden")
                {
                    // primaryField is left unset here because OuterHTML's hidden path never reads
                    // it.
                    CustomTagBuilders custTag = new CustomTagBuilders("input");
                    custTag.MergeAttribute("type", "'hidden'");
                    custTag.MergeAttribute("id", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("name", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("value", "'@Model." + column.FieldName + "'");
                    custTag.MergeAttribute("class", "'form-control'");
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }
                else if ((column.ControlType.ToLower() == "text" || column.ControlType.ToLower() == "email"))
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("input");
                    // Email fields are also emitted as type 'text', with MaxLength becoming the
                    // maxlength attribute.
                    custTag.MergeAttribute("type", "'text'");
                    custTag.MergeAttribute("id", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("name", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("value", "'@Model." + column.FieldName + "'");
                    custTag.MergeAttribute("data-fval", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("maxlength", "'" + column.MaxLength + "'");
                    custTag.MergeAttribute("class", "'form-control'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }
                else if (column.ControlType.ToLower() == "number" || column.ControlType.ToLower() == "money")
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("input");
                    // "money" shares the number input, with MinLength and MaxLength supplying min
                    // and max.
                    custTag.MergeAttribute("type", "'number'");
                    custTag.MergeAttribute("id", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("name", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("value", "'@Model." + column.FieldName + "'");
                    custTag.MergeAttribute("data-fval", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("min", "'" + column.MinLength + "'");
                    custTag.MergeAttribute("max", "'" + column.MaxLength + "'");
                    custTag.MergeAttribute("class", "'form-control'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }
                else if (column.ControlType.ToLower() == "textarea")
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("textarea");
                    custTag.MergeAttribute("type", "'text'");
                    custTag.MergeAttribute("id", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("name", "'" + column.FieldName + "'");
                    // Left unquoted because InnerHTML writes this value between the textarea tags,
                    // not as an attribute.
                    custTag.MergeAttribute("value", "@Model." + column.FieldName);
                    custTag.MergeAttribute("data-fval", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("class", "'form-control'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }
                else if (column.ControlType.ToLower() == "datetime")
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("input");
                    custTag.MergeAttribute("type", "'datetime'");
                    custTag.MergeAttribute("id", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("name", "'" + column.FieldName + "'");
                    custTag.MergeAttribute("value", "'@Model." + column.FieldName + "'");
                    custTag.MergeAttribute("data-fval", "'" + column.FieldName + "'");
                    // Each change to the date box is passed to a client-side check in spGeneral.
                    custTag.MergeAttribute("onchange", "'spGeneral.validateDateOnChange(this);'");
                    custTag.MergeAttribute("class", "'form-control text-box single-line'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }
                else if (column.ControlType.ToLower() == "dropdown")
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("dropdown");
                    // These values feed an anonymous object in a helper call, so "@class" is used
                    // because class is a C# keyword. The trailing comma separates it from the next
                    // member, since InnerHTML adds no separators. In MVC's DropDownList,
                    // underscores in member names such as data_fval become hyphens in the rendered
                    // attributes.
                    custTag.MergeAttribute("@class", "'form-control' ,");
                    custTag.MergeAttribute("data_fval", "'" + column.FieldName + "'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }

                else if (column.ControlType.ToLower() == "checkbox")
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("checkbox");
                    // Same anonymous-object convention as the dropdown branch, passed to the
                    // CustomCheckBox helper.
                    custTag.MergeAttribute("@class", "'checkbox checkbox-info' ,");
                    custTag.MergeAttribute("data_fval", "'" + column.FieldName + "'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }

                else if (column.ControlType.ToLower() == "radio")
                {
                    CustomTagBuilders custTag = new CustomTagBuilders("radiobutton");
                    // Same convention again, passed to the CustomRadioButton helper.
                    custTag.MergeAttribute("@class", "'radio radio-info radio-inline' ,");
                    custTag.MergeAttribute("data_fval", "'" + column.FieldName + "'");
                    custTag.primaryField = primaryField;
                    stringBuilder.AppendLine(custTag.OuterHTML(custTag, column));
                }
            }
            // The form footer holds Save, a Cancel link back to the List action, and a Reset
            // button.
            stringBuilder.Append(System.Environment.NewLine);
            stringBuilder.AppendLine("             <div class='hr-line-dashed btnCtrls'></div>");
            stringBuilder.AppendLine("             <div class='form-group btnCtrls'>");
            stringBuilder.AppendLine("                 <div class='col-sm-offset-2 col-sm-10'>");
            stringBuilder.AppendLine("                     <button type='submit' id='btnSave' class='btn btn-primary'>Save</button>");
            stringBuilder.AppendLine("                    <a href='@Url.Action('List','" + controllerName + "')' class='btn btn-success'>Cancel</a>");
            stringBuilder.AppendLine("                     <button type='button' id='btnCancel' class='btn btn-warning'>Reset</button>");
            stringBuilder.AppendLine("                 </div>");
            stringBuilder.AppendLine("             </div>");
            stringBuilder.AppendLine("             </form>");
            stringBuilder.AppendLine("            </div>");
            stringBuilder.AppendLine("         </div>");
            stringBuilder.AppendLine("      </div>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("</div>");
            stringBuilder.Append(System.Environment.NewLine);
            // Script is built separately and appended after the markup.
            StringBuilder stringBuilder1 = new StringBuilder();
            stringBuilder1.AppendLine("<script type='text/javascript'>");
            stringBuilder1.AppendLine("    $(document).ready(function () {");
            stringBuilder1.AppendLine("        spGeneral.dateSelector('.dateDisp', true);");
            stringBuilder1.AppendLine("        viewManager.init({");
            stringBuilder1.AppendLine("           initForm: true,");
            // Asterisks stand for the double quotes the Razor call needs inside the single-quoted
            // JavaScript string. After the rewrite this becomes
            // '@Url.Action("GethdnCtrls","Customer")' with outer double quotes.
            stringBuilder1.AppendLine("           hdnCtrlsUrl: '@Url.Action(*GethdnCtrls*,*" + controllerName + "*)',");
            stringBuilder1.AppendLine("           eleContainer: '#" + objMasterCreator.TabName + "',");
            stringBuilder1.AppendLine("           detailViewCnvrt: true");
            stringBuilder1.AppendLine("        });");
            stringBuilder1.AppendLine("    });");
            stringBuilder1.AppendLine("</script>");
            // StringBuilder.Replace works in place on the whole builder, so the rewrite also
            // reaches field names and label text inserted above. Any ' or * in them becomes " too.
            stringBuilder.Append(stringBuilder1.ToString()).Replace("'", "\"").Replace("*", "\"");
            string retViewText = stringBuilder.ToString();

            return retViewText;
        }

        /// <summary>
        /// Builds the list page: a header with help, add and delete buttons, a table helper bound
        /// to the model list and keyed by primaryField, and a script that sets up the table and
        /// bulk deletion.
        /// </summary>
        public string CreateListView(MasterCreator objMasterCreator)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("@model List<" + objMasterCreator.BoNameSpace + "." + objMasterCreator.BoClassName + ">");
            stringBuilder.AppendLine("@using CustomHelpers");
            stringBuilder.Append(System.Environment.NewLine);
            stringBuilder.AppendLine("<div class='row wrapper border-bottom white-bg page-heading ibox-title'>");
            stringBuilder.AppendLine("    <div class='header'>");
            stringBuilder.AppendLine("         <h2 id = 'pageTitle'>@ViewBag.Title</h2>");
            stringBuilder.AppendLine("         <div id = 'navpath'></div>");//for breadcrum
            stringBuilder.AppendLine("    </div>");
            stringBuilder.AppendLine("    <div class='ibox-tools'>"); // Start of button conditions
            stringBuilder.AppendLine("         <a id='btnHelp' class='helpButton spineHelpLink' onclick='applicationHelp.show('" + objMasterCreator.TabName + "');'></a>");
            // CustomButton receives the tab name and a map from ADD to the btnAdd id and Add URL,
            // and from DELETE to the btnDelete id with no URL.
            stringBuilder.AppendLine("         @Html.CustomButton('" + objMasterCreator.TabName + "', new Dictionary<string, KeyValuePair<string, string>>() {");
            stringBuilder.AppendLine("         {'ADD', new KeyValuePair<string, string>('btnAdd',Url.Action('Add')) },");
            stringBuilder.AppendLine("         {'DELETE', new KeyValuePair<string, string>('btnDelete','') }})"); // End of button conditions
            stringBuilder.AppendLine("    </div>");
            stringBuilder.AppendLine("</div>");
            stringBuilder.Append(System.Environment.NewLine);
            var lstPrimaryKeys = objMasterCreator.lstMasterProperty;
            // Find requires lstMasterProperty to be a List; the result is null when the list is
            // null or has no "P" column.
            primaryField = lstPrimaryKeys?.Find(x => x.DBConstraint == "P")?.FieldName;
            stringBuilder.AppendLine("<div class='wrapper wrapper-content animated fadeInRight'>");
            stringBuilder.AppendLine("   <div class='row'>");
            stringBuilder.AppendLine("      <div class='col-lg-12'>");
            stringBuilder.AppendLine("          <div class='ibox float-e-margins'>");
            stringBuilder.AppendLine("               <div class='ibox-content' id='" + objMasterCreator.TabName + "'>");
            stringBuilder.AppendLine("                   <div class='table-responsive'>");
            // The table id is TabName + "tab", e.g. "Customertab", which is what the script's
            // '#@@TABNAME@@tab' selectors resolve to.
            stringBuilder.AppendLine("                    @Html.Table('" + objMasterCreator.TabName + "tab',");
            stringBuilder.AppendLine("                    Model,");
            stringBuilder.AppendLine("                    new Dictionary<string, object>() { { 'class', 'table table-striped table-bordered table-hover compact nowrap dataTable customSelect' } },");
            stringBuilder.AppendLine("                    new List<string>() { '" + primaryField + "' })"); //Tables helper must be placed at the last of the order.
            stringBuilder.AppendLine("                  </div>");
            stringBuilder.AppendLine("               </div>");
            stringBuilder.AppendLine("               <div id='divCCExportReport' class='hidden'></div>");
            stringBuilder.AppendLine("         </div>");
            stringBuilder.AppendLine("      </div>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("</div>");
            stringBuilder.Append(System.Environment.NewLine);
            // @@TABNAME@@ and @@PRIMARYFIELD@@ are placeholders filled in once the script text is
            // complete.
            StringBuilder additionalScript = new StringBuilder();
            additionalScript.AppendLine("<script type='text/javascript'>");
            additionalScript.AppendLine("     $(document).ready(function () {");
            //initialize table
            additionalScript.AppendLine("          var table = $('#@@TABNAME@@tab').DataTable({");
            additionalScript.AppendLine("          pageLength: 25,");
            additionalScript.AppendLine("          responsive: true,");
            additionalScript.AppendLine("          });");
            // select all
            additionalScript.AppendLine("          $('#@@TABNAME@@').on('click', '#chkParent', function(event) {");
            // The header checkbox with id chkParent sets every row checkbox in the table to its
            // own checked state.
            additionalScript.AppendLine("                  $(':checkbox', table.rows().nodes()).prop('checked', this.checked);");
            additionalScript.AppendLine("          });");
            additionalScript.AppendLine("          $('#btnDelete').on('click', function () {");
            // Only row checkboxes carrying a data-<key> attribute count, so the confirm box opens
            // only when at least one record is selected.
            additionalScript.AppendLine("                  if ($('#@@TABNAME@@tab input:checkbox[data-@@PRIMARYFIELD@@]:checked').length > 0) {");
            additionalScript.AppendLine("                            spGeneral.confirmBox.init();");
            additionalScript.AppendLine("                  }");
            additionalScript.AppendLine("                  else {");
            additionalScript.AppendLine("                            toastr.warning('@SpineCommonLib.Properties.Resources.SelectError', 'Warning');");
            additionalScript.AppendLine("                  }");
            additionalScript.AppendLine("          });");
            // bind the deleting process to onYes
            additionalScript.AppendLine("          spGeneral.confirmBox.onYes(function () {");
            additionalScript.AppendLine("                  var @@TABNAME@@ = { };");
            additionalScript.AppendLine("                  var lstField = [];");
            additionalScript.AppendLine("                  $('#@@TABNAME@@tab input:checkbox[data-@@PRIMARYFIELD@@]:checked').each(function (i, v) {");
            additionalScript.AppendLine("                            if ($(this).is (':checked')) {");
            additionalScript.AppendLine("                                   @@TABNAME@@ = { };");
            additionalScript.AppendLine("                                   @@TABNAME@@.@@PRIMARYFIELD@@ = $(this).attr('data-@@PRIMARYFIELD@@');");
            additionalScript.AppendLine("                                   lstField.push(@@TABNAME@@);");
            additionalScript.AppendLine("                            }");
            additionalScript.AppendLine("                  });");
            additionalScript.AppendLine("                  var paramData = { };");
            // The server receives the list under the name <TabName>List, along with
            // ViewBag.uniqList.
            additionalScript.AppendLine("                  paramData.@@TABNAME@@List = lstField;");
            additionalScript.AppendLine("                  paramData.uniqList = '@ViewBag.uniqList';");
            additionalScript.AppendLine("                  $.post('@Url.Action(*Delete*)', paramData).done(function () {");
            additionalScript.AppendLine("                  }).fail(function (jqXHR, status, err) {");
            additionalScript.AppendLine("                     checkAjaxStatus(jqXHR.status, err);");
            additionalScript.AppendLine("                  });");
            // Runs as soon as the post is sent, not inside the done callback.
            additionalScript.AppendLine("                  viewManager.resetData();");
            additionalScript.AppendLine("         });");
            additionalScript.AppendLine("});");
            // AppendLine returns the same builder, so these Replace calls work on the whole
            // script. A null primaryField makes StringBuilder.Replace remove the placeholder.
            additionalScript.AppendLine("</script>").Replace("@@TABNAME@@", objMasterCreator.TabName).Replace("@@PRIMARYFIELD@@", primaryField);
            // Same quote rewrite as the add view, applied to the whole page including the table
            // helper arguments.
            stringBuilder.Append(additionalScript.ToString())
            .Replace("'", "\"")
            .Replace("*", "\"");
            return stringBuilder.ToString();
        }
    }
}
