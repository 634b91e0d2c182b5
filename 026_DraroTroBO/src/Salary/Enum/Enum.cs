/*
 * Declares three salary option enums: report orientation, CTC report layout and import type. Each
 * is numbered from 1.
 */
using System;

namespace DraroTro.BO.Salary.Enum
{
    public enum ReportType
    {
        Vertical = 1,
        Horizontal = 2
    }

    public enum CTCReportType
    {
        Singular = 1,
        Tabular = 2
    }

    public enum ImportType
    {
        AtPaySalary = 1,
        AtPayDays = 2,
        Salary = 3
    }
}
