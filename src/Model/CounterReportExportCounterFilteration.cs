/*
 * Stores one FilterationValue string for an export counter, linked to its owner both by the
 * CounterReportExportCounterId key and by the CounterReportExportCounter reference.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterReportExportCounterFilteration
    {
        public int CounterReportExportCounterFilterationId { get; set; }
        public int CounterReportExportCounterId { get; set; }
        public string FilterationValue { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual CounterReportExportCounter CounterReportExportCounter { get; set; }
    }
}
