/*
 * Holds one counter row of a counter report export: which counter it uses, its ReportOrder, and
 * its filter values. The constructor starts the filter collection as an empty HashSet, which
 * compares entries by reference, so two distinct filter objects with equal values are both kept.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class CounterReportExportCounter
    {
        public CounterReportExportCounter()
        {
            this.CounterReportExportCounterFilteration = new HashSet<CounterReportExportCounterFilteration>();
        }
    
        public int CounterReportExportCounterId { get; set; }
        public int CounterReportExportId { get; set; }
        public int ReportOrder { get; set; }
        public int CounterId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Counter Counter { get; set; }
        public virtual CounterReportExport CounterReportExport { get; set; }
        public virtual ICollection<CounterReportExportCounterFilteration> CounterReportExportCounterFilteration { get; set; }
    }
}
