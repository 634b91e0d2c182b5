<%@ Page Language="C#" Title="Import try" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.IO" %>
<script runat="server">
    // A test page for SpineImportData.ImportData (161_SpineImportData): one line of an employee master import
    // (emp_code, emp_name, do_birth, do_join, gr_code; ?line=... comma separated) through ImportData.SaveData with the
    // field layout an import module gives; writes the saved count and the import's error log.
    static readonly string[] LayoutColumns = { "FieldName", "DBColumnName", "PKTable", "DotNetType", "OleDBType", "AllowBlank",
        "UserValue", "UserDBValue", "IsValidated", "FieldLength", "IsPK", "IsUnique", "IsFK", "FKTable", "FKcolumnId",
        "FKcolumnName", "IsConstantVal", "IsAutoGenerateNo", "IsAutoGenerateText", "DataNoTable", "MinRange", "MaxRange",
        "SplCharList", "AllowSplChar", "IsMandatory" };

    void AddField(DataTable t, string caption, string column, string dotNetType, string oleDbType, string length)
    {
        DataRow r = t.NewRow();
        foreach (DataColumn c in t.Columns) r[c] = "";
        r["FieldName"] = caption; r["DBColumnName"] = column; r["PKTable"] = "EmpInfo";
        r["DotNetType"] = dotNetType; r["OleDBType"] = oleDbType; r["AllowBlank"] = "N"; r["FieldLength"] = length;
        t.Rows.Add(r);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        DataTable layout = new DataTable();
        foreach (string c in LayoutColumns) layout.Columns.Add(c, typeof(object));
        AddField(layout, "Employee Code", "emp_code", "System.Int32", "OleDbType.Integer", "10");
        AddField(layout, "Employee Name", "emp_name", "System.String", "OleDbType.VarChar", "50");
        AddField(layout, "Date of Birth", "do_birth", "System.DateTime", "OleDbType.DBDate", "");
        AddField(layout, "Date of Joining", "do_join", "System.DateTime", "OleDbType.DBDate", "");
        AddField(layout, "Grade", "gr_code", "System.String", "OleDbType.VarChar", "10");

        SpineImportData.ImportData import = new SpineImportData.ImportData(Convert.ToString(Session["Provider"]));
        MemoryStream ms = new MemoryStream();
        StreamWriter log = new StreamWriter(ms);
        int saved = import.SaveData((Request.QueryString["line"] ?? "").Split(','), layout, log, SpineImportData.ImportData.ImportMode.INSERT, 2);
        log.Flush();
        Response.Write("<p id='saved'>Saved: " + saved + "</p><pre id='log'>" + Server.HtmlEncode(System.Text.Encoding.UTF8.GetString(ms.ToArray())) + "</pre>");
    }
</script>
