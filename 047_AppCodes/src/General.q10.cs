// Written for the build (General was not shipped): the report helpers the attendance pages call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using Microsoft.Reporting.WebForms;

public partial class General
{
    /// <summary>
    /// Shows a local report: the table under the data set name, and the values in order for the parameters the
    /// report definition declares (company name first, as the callers add them). The fifth argument names the
    /// report's table (kept for the callers; the definition's data set name is the one that binds).
    /// </summary>
    public static void ShowReport(ref ReportViewer pReportViewer, string pReportPath, string pDataSetName, DataTable pTable, string pReportName, ArrayList pParamValues)
    {
        pReportViewer.Reset();
        pReportViewer.Visible = true;
        pReportViewer.LocalReport.ReportPath = pReportPath;
        pReportViewer.LocalReport.DataSources.Clear();
        pReportViewer.LocalReport.DataSources.Add(new ReportDataSource(pDataSetName, pTable));
        List<string> names = ReportParameterNames(pReportPath);
        if (pParamValues != null)
        {
            List<ReportParameter> values = new List<ReportParameter>();
            for (int i = 0; i < pParamValues.Count && i < names.Count; i++)
                values.Add(new ReportParameter(names[i], Convert.ToString(pParamValues[i])));
            if (values.Count > 0)
                pReportViewer.LocalReport.SetParameters(values);
        }
        pReportViewer.LocalReport.Refresh();
    }

    /// <summary>Shows a local report with the table under the data set name and the parameters given.</summary>
    public static void ShowReportNew(ref ReportViewer pReportViewer, string pReportPath, string pDataSetName, DataTable pTable, ReportParameter[] pParams)
    {
        pReportViewer.Reset();
        pReportViewer.Visible = true;
        pReportViewer.LocalReport.ReportPath = pReportPath;
        pReportViewer.LocalReport.DataSources.Clear();
        pReportViewer.LocalReport.DataSources.Add(new ReportDataSource(pDataSetName, pTable));
        if (pParams != null)
            pReportViewer.LocalReport.SetParameters(pParams);
        pReportViewer.LocalReport.Refresh();
    }

    /// <summary>The parameter names a report definition (.rdlc) declares, in order; none when it is not there.</summary>
    private static List<string> ReportParameterNames(string pReportPath)
    {
        List<string> names = new List<string>();
        if (string.IsNullOrEmpty(pReportPath) || !File.Exists(pReportPath))
            return names;
        XmlDocument doc = new XmlDocument();
        doc.Load(pReportPath);
        foreach (XmlNode node in doc.GetElementsByTagName("ReportParameter"))
        {
            if (node.Attributes != null && node.Attributes["Name"] != null)
                names.Add(node.Attributes["Name"].Value);
        }
        return names;
    }
    /// <summary>True when the folder exists.</summary>
    public static bool CheckDirectoryExists(string path)
    {
        return !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }
}
