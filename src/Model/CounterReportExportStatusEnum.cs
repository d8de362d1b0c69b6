/*
 * Lookup row naming one export status, with the set of export log rows that carry it. The
 * constructor starts that set empty, so a new status can collect logs at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class CounterReportExportStatusEnum
    {
        public CounterReportExportStatusEnum()
        {
            this.CounterReportExportLog = new HashSet<CounterReportExportLog>();
        }

        public int CounterReportExportStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }

        public virtual ICollection<CounterReportExportLog> CounterReportExportLog { get; set; }
    }
}
