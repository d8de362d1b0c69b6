/*
 * Entity for a scheduled export of a counter report. It repeats the report's key attribute,
 * date-time option and optional date range. It adds a recipient string, a file format, a schedule
 * option and timing fields. It owns attribute, counter and log rows, all started empty by the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReportExport
    {
        public CounterReportExport()
        {
            this.CounterReportExportAttribute = new HashSet<CounterReportExportAttribute>();
            this.CounterReportExportCounter = new HashSet<CounterReportExportCounter>();
            this.CounterReportExportLog = new HashSet<CounterReportExportLog>();
        }

        public int CounterReportExportId { get; set; }
        public string ReportName { get; set; }
        public int KeyAttributeId { get; set; }
        public int CounterReportDateTimeOptionId { get; set; }
        public Nullable<System.DateTime> DateFrom { get; set; }
        public Nullable<System.DateTime> DateTo { get; set; }
        /// <summary>
        /// ReportSentTo is a single string; the class neither splits nor checks it, so any list
        /// format is left to the code that reads it.
        /// </summary>
        public string ReportSentTo { get; set; }
        public int CounterReportFileFormatId { get; set; }
        public int CounterReportScheduleOptionId { get; set; }
        /// <summary>
        /// StartsAt and SendEvery are plain ints with no unit or range given here. DayInWeek and
        /// DayInMonth are nullable, so either can be absent.
        /// </summary>
        public int StartsAt { get; set; }
        public int SendEvery { get; set; }
        public Nullable<int> DayInWeek { get; set; }
        public Nullable<int> DayInMonth { get; set; }
        /// <summary>
        /// keyFilterValue and DateFilterValue are free strings that nothing here parses.
        /// keyFilterValue starts with a lowercase k, and the property name keeps it as written.
        /// </summary>
        public string keyFilterValue { get; set; }
        public string DateFilterValue { get; set; }
        public long UserId { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual CounterReportDateTimeOptionEnum CounterReportDateTimeOptionEnum { get; set; }
        public virtual CounterReportFileFormatEnum CounterReportFileFormatEnum { get; set; }
        public virtual CounterReportScheduleOptionEnum CounterReportScheduleOptionEnum { get; set; }
        public virtual ICollection<CounterReportExportAttribute> CounterReportExportAttribute { get; set; }
        public virtual ICollection<CounterReportExportCounter> CounterReportExportCounter { get; set; }
        public virtual ICollection<CounterReportExportLog> CounterReportExportLog { get; set; }
    }
}
