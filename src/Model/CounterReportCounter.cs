/*
 * Link row placing one counter on a counter report. ReportOrder is an unchecked int, so the order
 * and uniqueness of positions within a report depend on the code that writes these rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReportCounter
    {
        public int CounterReportCounterId { get; set; }
        public int CounterReportId { get; set; }
        public int ReportOrder { get; set; }
        public int CounterId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Counter Counter { get; set; }
        public virtual CounterReport CounterReport { get; set; }
    }
}
