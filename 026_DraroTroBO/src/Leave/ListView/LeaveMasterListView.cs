/*
 * Flattened per-employee row for a list. It adds display strings such as emp_name, grade and
 * calendarDisp beside the int calendar. From LeaveMaster's six-member groups it keeps only each
 * kind's total and y_ value, plus the pr block.
 */
using System;

namespace DraroTro.BO.Leave.ListView
{
    public class LeaveMasterListView
    {
        public int year1 { get; set; }
        public int year2 { get; set; }

        public int emp_code { get; set; }

        public string emp_t_code { get; set; }

        public string emp_name { get; set; }

        public string grade { get; set; }

        public int calendar { get; set; }

        public string calendarDisp { get; set; }

        public Double sk_leave { get; set; }

        public Double cas_leave { get; set; }

        public Double priv_leave { get; set; }

        /// <summary>
        /// pr01 to pr12 are twelve doubles, like LeaveMaster's, so values can move between the two
        /// classes without conversion.
        /// </summary>
        public Double pr01 { get; set; }

        public Double pr02 { get; set; }

        public Double pr03 { get; set; }

        public Double pr04 { get; set; }

        public Double pr05 { get; set; }

        public Double pr06 { get; set; }

        public Double pr07 { get; set; }

        public Double pr08 { get; set; }

        public Double pr09 { get; set; }

        public Double pr10 { get; set; }

        public Double pr11 { get; set; }

        public Double pr12 { get; set; }

        public Double compen_leave { get; set; }

        /// <summary>
        /// These names are lower case where LeaveMaster uses OthLeave, L1_leave and y_Oth_leave, so
        /// a copy that matches property names exactly, as default reflection does, will not pair
        /// them.
        /// </summary>
        public Double othleave { get; set; }

        public Double l1_leave { get; set; }

        public Double l2_leave { get; set; }

        public Double l3_leave { get; set; }

        public Double l4_leave { get; set; }

        public Double l5_leave { get; set; }

        public Double y_sk_leave { get; set; }

        public Double y_cas_leave { get; set; }

        public Double y_priv_leave { get; set; }

        public Double y_compen_leave { get; set; }

        public Double y_oth_leave { get; set; }

        public Double y_l1_leave { get; set; }

        public Double y_l2_leave { get; set; }

        public Double y_l3_leave { get; set; }

        public Double y_l4_leave { get; set; }

        public Double y_l5_leave { get; set; }
    }
}
