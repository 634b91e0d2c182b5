/*
 * Renders an HTML grid of menu access: the menus from SP_ADM_GeneratedMenus form the columns, and
 * each record from SP_ADM_MenuRestriction forms a row with a checkbox in every cell. On the first
 * request Page_Load calls MenuRestriction. MenuRestriction gets the column list from listmenu,
 * prepends one more column, and writes the whole table into PlaceHolder1 as a single literal.
 * Postbacks do not rebuild it. DataTableToList is a separate reflection helper that maps table
 * rows onto objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Spine.Common;
using System.Text;


public partial class ADM_MenuRestrictionRpt : System.Web.UI.Page
{
    /// <summary>
    /// Used for the employee query; listmenu creates its own instance instead.
    /// </summary>
    SpineDataControl ConData = new SpineDataControl();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            MenuRestriction("");
        }
    }

    /// <summary>
    /// Creates one new T per row and copies each non-null cell into the public property of T with
    /// the same name, converting with Convert.ChangeType; null cells leave the property at its
    /// default. Every such column needs a matching property, because the lookup result is used
    /// without a check.
    /// </summary>
    public static List<T> DataTableToList<T>(DataTable dt) where T : new()
    {
        List<T> items = new List<T>();
        foreach (DataRow row in dt.Rows)
        {
            T item = new T();
            foreach (DataColumn col in dt.Columns)
            {
                string propName = col.ColumnName;
                if (row[col] != DBNull.Value)
                {
                    System.Reflection.PropertyInfo prop = item.GetType().GetProperty(propName);
                    prop.SetValue(item, Convert.ChangeType(row[col], prop.PropertyType), null);
                }
            }
            items.Add(item);
        }

        return items;
    }

    /// <summary>
    /// Builds the grid in one StringBuilder. The columns are the listmenu table plus the row
    /// inserted here, in this order: an Employees column, listmenu's blank column, then one per
    /// menu. With 5 menus, each row has 1 label cell and 7 data cells.
    /// </summary>
    private void MenuRestriction(string where)
    {
        DataTable dtMenu = listmenu();
        DataRow drNew = dtMenu.NewRow();
        drNew["data-propname"] = "";
        drNew["chlM_Name"] = "";
        drNew["chlM_Code"] = "";
        drNew["intM_Order"] = "0";
        drNew["intM_Parent"] = "0";
        drNew["chrM_Appl"] = "Y";
        drNew["chrM_Status"] = "Y";
        drNew["UE_Name"] = "";
        drNew["UE_AliasName"] = "Employees";
        // Index 0 puts this row ahead of the blank row that listmenu already placed first.
        dtMenu.Rows.InsertAt(drNew, 0);

        DataTable dtEmployee = ConData.SpGetData("SP_ADM_MenuRestriction").Tables[0];

        StringBuilder ListBuilder = new StringBuilder();

        ListBuilder.Append("<div style='text-align:center; width:100%; overflow: auto;' id='divdtmenu'>");
        ListBuilder.Append("<table border='1'>");
        // Header row: an empty corner cell, then the menu names. The next row repeats the same
        // columns with UE_AliasName under a Menu label.
        ListBuilder.Append("<tr class='SpineTDLight SpineHeaderCaptionBold'><td class='mnuRestrictRptheader'>").ToString();

        foreach (DataRow dr in dtMenu.Rows)
        {
            // Values are passed through HtmlEncode before being concatenated into the markup.
            ListBuilder.Append("<td data-propname='" + HttpUtility.HtmlEncode(dr["data-propname"].ToString()) + "'>" + HttpUtility.HtmlEncode(dr["chlM_Name"].ToString()) + "</td>");
        }
        ListBuilder.Append("</tr>");

        ListBuilder.Append("<tr class='SpineTDLight mnuRestrictRptSubMenu'>");
        ListBuilder.Append("<td class='SpineTableCellBolds'>" + "Menu" + "</td>").ToString();
        foreach (DataRow dr in dtMenu.Rows)
        {
            ListBuilder.Append("<td data-propname='" + HttpUtility.HtmlEncode(dr["data-propname"].ToString()) + "'>" + HttpUtility.HtmlEncode(dr["UE_AliasName"].ToString()) + "</td>");
        }
        ListBuilder.Append("</tr>");
        // One row per record, labelled with EmpName. Every checkbox in the row gets the record's
        // UserType as its id, so ids repeat along a row.
        foreach (DataRow dro in dtEmployee.Rows)
        {
            ListBuilder.Append("<tr class='SpineTDLight'>");
            ListBuilder.Append("<td class='mnuRestrictRptEmpDetails'>" + HttpUtility.HtmlEncode(dro["EmpName"].ToString()) + "</td>");
            foreach (DataRow dr in dtMenu.Rows)
            {
            ListBuilder.Append("<td><input type='checkbox' id='" + HttpUtility.HtmlEncode(dro["UserType"].ToString()) + "' data-propname='" + HttpUtility.HtmlEncode(dr["data-propname"].ToString()) + "'");
               var chrM_Status = dr["chrM_Status"].ToString();
                // Both checks require UserType Employees and menu status Y, so rows with any other
                // UserType always render unchecked. This first check covers the dashboard menu.
                if (dr["chlM_Code"].ToString() == "dashboard" && dro["UserType"].ToString() == "Employees" && chrM_Status == "Y")
                {
                   ListBuilder.Append(" checked");
                }
                if (dr["chlM_Code"].ToString() != dr["data-propname"].ToString() && dro["UserType"].ToString() == "Employees" && chrM_Status == "Y")
                {
                    ListBuilder.Append(" checked");
                }

                ListBuilder.Append("/>" + HttpUtility.HtmlEncode(dr["chlM_Name"].ToString()) + "</td>");
            }
            ListBuilder.Append("</tr>");
        }
        ListBuilder.Append("</tr></table></div>");

        // The HTML is added as one LiteralControl, so the checkboxes are plain markup with no
        // server-side controls behind them.
        PlaceHolder1.Controls.Add(new LiteralControl(ListBuilder.ToString()));
    }

    /// <summary>
    /// Copies the menu procedure's result into a new table whose nine columns are all strings. It
    /// first adds one row with every column empty, so callers get that blank row ahead of any menu.
    /// </summary>
    public DataTable listmenu()
    {

        DataSet dtChk = new DataSet();
        SpineDataControl salesObj = new SpineDataControl();
        dtChk = salesObj.SpGetData("SP_ADM_GeneratedMenus");
        DataTable dtMenu = dtChk.Tables[0];
        DataTable dtMenus = new DataTable();
        DataRow dr;
        dtMenus.Columns.Add("data-propname", typeof(System.String));
        dtMenus.Columns.Add("chlM_Name", typeof(System.String));
        dtMenus.Columns.Add("chlM_Code", typeof(System.String));
        dtMenus.Columns.Add("intM_Order", typeof(System.String));
        dtMenus.Columns.Add("intM_Parent", typeof(System.String));
        dtMenus.Columns.Add("chrM_Appl", typeof(System.String));
        dtMenus.Columns.Add("chrM_Status", typeof(System.String));
        dtMenus.Columns.Add("UE_Name", typeof(System.String));
        dtMenus.Columns.Add("UE_AliasName", typeof(System.String));
        dr = dtMenus.NewRow();
        dr["data-propname"] =
        dr["chlM_Name"] =
        dr["chlM_Code"] =
        dr["intM_Order"] =
        dr["intM_Parent"] =
        dr["chrM_Appl"] =
        dr["chrM_Status"] =
       dr["UE_Name"] =
       dr["UE_AliasName"] = "";
        dtMenus.Rows.Add(dr);

        foreach (DataRow drMenu in dtMenu.Rows)
        {
            dr = dtMenus.NewRow();
            // data-propname is copied from chlM_Code, so for each menu row the two hold the same
            // text; the grid emits it as each cell's data-propname attribute.
            dr["data-propname"] = drMenu["chlM_Code"].ToString();
            dr["chlM_Name"] = drMenu["chlM_Name"].ToString();
            dr["chlM_Code"] = drMenu["chlM_Code"].ToString();
            dr["intM_Order"] = drMenu["intM_Order"].ToString();
            dr["intM_Parent"] = drMenu["intM_Parent"].ToString();
            dr["chrM_Appl"] = drMenu["chrM_Appl"].ToString();
            dr["chrM_Status"] = drMenu["chrM_Status"].ToString();
            dr["UE_Name"] = drMenu["UE_Name"].ToString();
            dr["UE_AliasName"] = drMenu["UE_AliasName"].ToString();
            dtMenus.Rows.Add(dr);
        }

        return dtMenus;
    }
}
