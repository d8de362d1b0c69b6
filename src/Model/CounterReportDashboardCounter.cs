/*
 * Dashboard counterpart of CounterReportCounter: places one counter at a ReportOrder on a report
 * dashboard, with the parent reached through CounterReportDashboardId and its navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReportDashboardCounter
    {
        public int CounterReportDashboardCounterId { get; set; }
        public int CounterReportDashboardId { get; set; }
        public int ReportOrder { get; set; }
        public int CounterId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Counter Counter { get; set; }
        public virtual CounterReportDashboard CounterReportDashboard { get; set; }
    }
}
