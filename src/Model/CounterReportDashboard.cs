/*
 * Entity for a report shown on a dashboard. It has the same key attribute, date-time option and
 * optional date range fields as CounterReport, but its own ReportName and no pools, users or
 * sharing flag. Its attribute and counter rows start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReportDashboard
    {
        public CounterReportDashboard()
        {
            this.CounterReportDashboardAttribute = new HashSet<CounterReportDashboardAttribute>();
            this.CounterReportDashboardCounter = new HashSet<CounterReportDashboardCounter>();
        }

        public int CounterReportDashboardId { get; set; }
        public string ReportName { get; set; }
        public int KeyAttributeId { get; set; }
        public int CounterReportDateTimeOptionId { get; set; }
        /// <summary>
        /// DateFrom and DateTo are nullable and not compared here, so a missing bound or a reversed
        /// range is stored as given.
        /// </summary>
        public Nullable<System.DateTime> DateFrom { get; set; }
        public Nullable<System.DateTime> DateTo { get; set; }
        public long UserId { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual CounterReportDateTimeOptionEnum CounterReportDateTimeOptionEnum { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<CounterReportDashboardAttribute> CounterReportDashboardAttribute { get; set; }
        public virtual ICollection<CounterReportDashboardCounter> CounterReportDashboardCounter { get; set; }
    }
}
