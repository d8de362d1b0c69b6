/*
 * Entity for a saved counter report owned by a user. It names a key attribute and a date-time
 * option with an optional DateFrom and DateTo range. It owns its attribute, counter, pool and user
 * link rows, plus the charts built on it. The constructor starts all five collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReport
    {
        public CounterReport()
        {
            this.Chart = new HashSet<Chart>();
            this.CounterReportAttribute = new HashSet<CounterReportAttribute>();
            this.CounterReportCounter = new HashSet<CounterReportCounter>();
            this.CounterReportPool = new HashSet<CounterReportPool>();
            this.CounterReportUser = new HashSet<CounterReportUser>();
        }

        public int CounterReportId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int KeyAttributeId { get; set; }
        public int CounterReportDateTimeOptionId { get; set; }
        /// <summary>
        /// DateFrom and DateTo are nullable and are not checked against each other, so either may
        /// be absent and DateFrom may be later than DateTo.
        /// </summary>
        public Nullable<System.DateTime> DateFrom { get; set; }
        public Nullable<System.DateTime> DateTo { get; set; }
        /// <summary>
        /// ShareToAll is a plain flag stored alongside the CounterReportUser rows; the class does
        /// not make either one depend on the other.
        /// </summary>
        public bool ShareToAll { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public long UserId { get; set; }

        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual ICollection<Chart> Chart { get; set; }
        public virtual CounterReportDateTimeOptionEnum CounterReportDateTimeOptionEnum { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<CounterReportAttribute> CounterReportAttribute { get; set; }
        public virtual ICollection<CounterReportCounter> CounterReportCounter { get; set; }
        public virtual ICollection<CounterReportPool> CounterReportPool { get; set; }
        public virtual ICollection<CounterReportUser> CounterReportUser { get; set; }
    }
}
