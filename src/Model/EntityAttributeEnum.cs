/*
 * Describes one attribute of an entity: which entity and attribute it joins, its column name, and
 * three text fields for database, join and condition information. Six kinds of rows refer to it
 * (chart, dashboard chart, report, dashboard report and export attributes, plus pool category
 * links), and the constructor creates all six sets empty, so none is null on a new object.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class EntityAttributeEnum
    {
        public EntityAttributeEnum()
        {
            this.ChartAttribute = new HashSet<ChartAttribute>();
            this.ChartDashboardAttribute = new HashSet<ChartDashboardAttribute>();
            this.CounterReportAttribute = new HashSet<CounterReportAttribute>();
            this.CounterReportDashboardAttribute = new HashSet<CounterReportDashboardAttribute>();
            this.CounterReportExportAttribute = new HashSet<CounterReportExportAttribute>();
            this.EntityAttributePoolCategoryEnum = new HashSet<EntityAttributePoolCategoryEnum>();
        }
    
        public int EntityAttributeId { get; set; }
        /// <summary>
        /// EntityId and AttributeId are plain ints paired with the EntityEnum and AttributeEnum
        /// references.
        /// </summary>
        public int EntityId { get; set; }
        public int AttributeId { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// DataBaseInfo, JoinInfo and ConditionInfo are plain strings; no format is enforced here,
        /// and any of them may be null.
        /// </summary>
        public string DataBaseInfo { get; set; }
        public string JoinInfo { get; set; }
        public string ConditionInfo { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual ICollection<ChartAttribute> ChartAttribute { get; set; }
        public virtual ICollection<ChartDashboardAttribute> ChartDashboardAttribute { get; set; }
        public virtual ICollection<CounterReportAttribute> CounterReportAttribute { get; set; }
        public virtual ICollection<CounterReportDashboardAttribute> CounterReportDashboardAttribute { get; set; }
        public virtual ICollection<CounterReportExportAttribute> CounterReportExportAttribute { get; set; }
        public virtual EntityEnum EntityEnum { get; set; }
        public virtual ICollection<EntityAttributePoolCategoryEnum> EntityAttributePoolCategoryEnum { get; set; }
    }
}
