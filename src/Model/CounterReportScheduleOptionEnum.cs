/*
 * Lookup row naming one schedule option for report exports, with the exports that use it. The
 * constructor starts that collection as an empty set, so it can be added to at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class CounterReportScheduleOptionEnum
    {
        public CounterReportScheduleOptionEnum()
        {
            this.CounterReportExport = new HashSet<CounterReportExport>();
        }
    
        public int CounterReportScheduleOptionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<CounterReportExport> CounterReportExport { get; set; }
    }
}
