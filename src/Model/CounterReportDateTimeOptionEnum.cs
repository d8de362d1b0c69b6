/*
 * Lookup entity for the date-time option chosen by counter reports, report dashboards and report
 * exports. Its three collections are the reverse sides of the CounterReportDateTimeOptionId on
 * each of those entities and start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReportDateTimeOptionEnum
    {
        public CounterReportDateTimeOptionEnum()
        {
            this.CounterReport = new HashSet<CounterReport>();
            this.CounterReportDashboard = new HashSet<CounterReportDashboard>();
            this.CounterReportExport = new HashSet<CounterReportExport>();
        }

        /// <summary>
        /// One option row can be referenced by all three kinds at once, so a change to its Name or
        /// Description shows through every report, dashboard and export that uses it.
        /// </summary>
        public int CounterReportDateTimeOptionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ICollection<CounterReport> CounterReport { get; set; }
        public virtual ICollection<CounterReportDashboard> CounterReportDashboard { get; set; }
        public virtual ICollection<CounterReportExport> CounterReportExport { get; set; }
    }
}
