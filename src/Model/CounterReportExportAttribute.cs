/*
 * Holds one attribute row of a counter report export: its ReportOrder, the entity attribute it
 * refers to and its filter values. The constructor gives every new instance an empty filter set,
 * so code can add filters without a null check.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class CounterReportExportAttribute
    {
        public CounterReportExportAttribute()
        {
            this.CounterReportExportAttributeFilteration = new HashSet<CounterReportExportAttributeFilteration>();
        }
    
        public int CounterReportExportAttributeId { get; set; }
        public int CounterReportExportId { get; set; }
        public int ReportOrder { get; set; }
        public int EntityAttributeId { get; set; }
        /// <summary>
        /// Optional, so it is null when no date-time attribute is given, unlike EntityAttributeId,
        /// which reads 0 if never set.
        /// </summary>
        public Nullable<int> EntityAttributeDateTimeId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual CounterReportExport CounterReportExport { get; set; }
        public virtual EntityAttributeEnum EntityAttributeEnum { get; set; }
        public virtual ICollection<CounterReportExportAttributeFilteration> CounterReportExportAttributeFilteration { get; set; }
    }
}
