/*
 * Entity for a counter definition owned by a user, with a type, an optional entity, a key
 * attribute, an optional date-time attribute and a CounterVal string. It is the hub for many link
 * rows: charts, dashboard charts, pools, counter reports, report dashboards, report exports and
 * users each point back to it. The constructor starts all seven of those collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class Counter
    {
        public Counter()
        {
            this.ChartCounter = new HashSet<ChartCounter>();
            this.ChartDashboardCounter = new HashSet<ChartDashboardCounter>();
            this.CounterPool = new HashSet<CounterPool>();
            this.CounterReportCounter = new HashSet<CounterReportCounter>();
            this.CounterReportDashboardCounter = new HashSet<CounterReportDashboardCounter>();
            this.CounterReportExportCounter = new HashSet<CounterReportExportCounter>();
            this.CounterUser = new HashSet<CounterUser>();
        }

        public int CounterId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// EntityId and DateTimeAttributeId are nullable while KeyAttributeId is not. A counter
        /// therefore always carries a key attribute id (0 if unset) but may have no entity and no
        /// date-time attribute.
        /// </summary>
        public Nullable<int> EntityId { get; set; }
        public int KeyAttributeId { get; set; }
        public Nullable<int> DateTimeAttributeId { get; set; }
        public int CounterTypeId { get; set; }
        /// <summary>
        /// CounterVal is free text; nothing in this class parses or checks it.
        /// </summary>
        public string CounterVal { get; set; }
        public bool ShareToAll { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public long UserId { get; set; }

        /// <summary>
        /// AttributeEnum and AttributeEnum1 both reference AttributeEnum, and the class itself does
        /// not say whether each follows KeyAttributeId or DateTimeAttributeId, so confirm which
        /// link each carries before relying on it.
        /// </summary>
        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual AttributeEnum AttributeEnum1 { get; set; }
        public virtual ICollection<ChartCounter> ChartCounter { get; set; }
        public virtual ICollection<ChartDashboardCounter> ChartDashboardCounter { get; set; }
        public virtual CounterTypeEnum CounterTypeEnum { get; set; }
        public virtual EntityEnum EntityEnum { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<CounterPool> CounterPool { get; set; }
        public virtual ICollection<CounterReportCounter> CounterReportCounter { get; set; }
        public virtual ICollection<CounterReportDashboardCounter> CounterReportDashboardCounter { get; set; }
        public virtual ICollection<CounterReportExportCounter> CounterReportExportCounter { get; set; }
        public virtual ICollection<CounterUser> CounterUser { get; set; }
    }
}
