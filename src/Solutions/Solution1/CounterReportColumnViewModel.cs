/*
 * Holds one report column's settings as plain properties: which kind of column it is, its
 * position, the entity and attribute IDs passed to value lookups, and an optional filter checked
 * against each row's value.
 */
using EquationBuilderTest.Model;
using System.Collections.Generic;

namespace EquationBuilderTest.Solutions.Solution1
{
    public class CounterReportColumnViewModel
    {
        public int OptionID { get; set; }

        public int ReportOrder { get; set; }
        public int CounterEntityID { get; set; }
        public int EntityAttributeID { get; set; }
        public int? DateTimeAttributeID { get; set; }
        public string TypeName { get; set; }
        public string CounterEntityName { get; set; }
        public string EntityAttributeName { get; set; }
        public string DateTimeName { get; set; }
        public int CounterReportCounterId { get; set; }
        public int CounterReportAttributeId { get; set; }
        public int DataTypeId { get; set; }
        public List<string> AttributeValues { get; set; }
        /// <summary>
        /// Null means the column does not filter; any non-null value makes the handler fill every
        /// row before paging.
        /// </summary>
        public string FilterValue { get; set; }
        public int AttributeId { get; set; }
        public int AttributeTypeId { get; set; }

    }
}
