/*
 * Stores one FilterationValue string for an export attribute, linked to its owner both by the
 * CounterReportExportAttributeId key and by the CounterReportExportAttribute reference.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterReportExportAttributeFilteration
    {
        public int CounterReportExportAttributeFilterationId { get; set; }
        public int CounterReportExportAttributeId { get; set; }
        public string FilterationValue { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual CounterReportExportAttribute CounterReportExportAttribute { get; set; }
    }
}
