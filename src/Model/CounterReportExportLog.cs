/*
 * Records one run of a counter report export: its status, start and end times, whether mail was
 * sent, and the produced file's path and download count.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterReportExportLog
    {
        public int CounterReportExportLogId { get; set; }
        public int CounterReportExportId { get; set; }
        public int CounterReportExportStatusId { get; set; }
        public System.DateTime StartExportDate { get; set; }
        /// <summary>
        /// Nullable, so it can stay null while no end is set; StartExportDate is not nullable and
        /// reads DateTime.MinValue if never assigned.
        /// </summary>
        public Nullable<System.DateTime> EndExportDate { get; set; }
        /// <summary>
        /// A nullable bool, so it can be true, false or unset.
        /// </summary>
        public Nullable<bool> IsMailSent { get; set; }
        public Nullable<System.Guid> ReportGuid { get; set; }
        public int DownloadTimes { get; set; }
        public bool IsDownloadable { get; set; }
        public string ReportPath { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual CounterReportExport CounterReportExport { get; set; }
        public virtual CounterReportExportStatusEnum CounterReportExportStatusEnum { get; set; }
    }
}
