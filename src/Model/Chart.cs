/*
 * Entity Framework entity classes for charts and dashboard charts. Chart and ChartDashboard hold
 * scalar id columns plus virtual navigation properties. Their child rows (ChartAttribute,
 * ChartCounter, ChartPool, ChartUser, ChartDashboardAttribute, ChartDashboardCounter) each point
 * back to the parent through both an id property and a navigation. ChartTypeEnum is a lookup
 * shared by both chart kinds and lists the charts of each type. The classes carry no logic of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class Chart
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can Add child rows to a new Chart
        /// before it is saved without a null check. The setters stay public, so a caller can still
        /// replace a collection or set it to null.
        /// </summary>
        public Chart()
        {
            this.ChartAttribute = new HashSet<ChartAttribute>();
            this.ChartCounter = new HashSet<ChartCounter>();
            this.ChartPool = new HashSet<ChartPool>();
            this.ChartUser = new HashSet<ChartUser>();
        }

        public int ChartId { get; set; }
        /// <summary>
        /// CounterReportId is a non-nullable int, so a Chart cannot store "no report"; if it is
        /// never set it holds 0.
        /// </summary>
        public int CounterReportId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ChartTypeId { get; set; }
        public int KeyAttributeId { get; set; }
        public bool ShareToAll { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// DeleteStatus is a byte, so it ranges from 0 to 255; these classes give its values no
        /// meaning and never filter on it.
        /// </summary>
        public byte DeleteStatus { get; set; }
        /// <summary>
        /// UserId is a long, matching the long user ids used in ChartUser and Coordinator.
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// Navigation properties are virtual so Entity Framework can substitute lazy-loading
        /// proxies; making them non-virtual stops related rows from loading on first access.
        /// </summary>
        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual ChartTypeEnum ChartTypeEnum { get; set; }
        public virtual CounterReport CounterReport { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<ChartAttribute> ChartAttribute { get; set; }
        public virtual ICollection<ChartCounter> ChartCounter { get; set; }
        public virtual ICollection<ChartPool> ChartPool { get; set; }
        public virtual ICollection<ChartUser> ChartUser { get; set; }
    }

    /// <summary>
    /// One row per attribute placed on a chart. ReportOrder is a plain int with no range or
    /// uniqueness check, so two rows for the same chart may share an order value.
    /// </summary>
    public class ChartAttribute
    {
        public int ChartAttributeId { get; set; }
        public int ChartId { get; set; }
        public int ReportOrder { get; set; }
        public int EntityAttributeId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Chart Chart { get; set; }
        public virtual EntityAttributeEnum EntityAttributeEnum { get; set; }

    }

    /// <summary>
    /// One row per counter placed on a chart, with the same unchecked ReportOrder as
    /// ChartAttribute.
    /// </summary>
    public class ChartCounter
    {
        public int ChartCounterId { get; set; }
        public int ChartId { get; set; }
        public int ReportOrder { get; set; }
        public int CounterId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Chart Chart { get; set; }
        public virtual Counter Counter { get; set; }
    }

    /// <summary>
    /// Mirrors Chart without a report link, pools or users, and keeps its title in ChartName rather
    /// than Name and Description. Its two child collections start empty.
    /// </summary>
    public class ChartDashboard
    {
        public ChartDashboard()
        {
            this.ChartDashboardAttribute = new HashSet<ChartDashboardAttribute>();
            this.ChartDashboardCounter = new HashSet<ChartDashboardCounter>();
        }

        public int ChartDashboardId { get; set; }
        public string ChartName { get; set; }
        public int ChartTypeId { get; set; }
        public int KeyAttributeId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public long UserId { get; set; }

        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual ChartTypeEnum ChartTypeEnum { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<ChartDashboardAttribute> ChartDashboardAttribute { get; set; }
        public virtual ICollection<ChartDashboardCounter> ChartDashboardCounter { get; set; }
    }

    public class ChartDashboardAttribute
    {
        public int ChartDashboardAttributeId { get; set; }
        public int ChartDashboardId { get; set; }
        public int ReportOrder { get; set; }
        public int EntityAttributeId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ChartDashboard ChartDashboard { get; set; }
        public virtual EntityAttributeEnum EntityAttributeEnum { get; set; }
    }

    public class ChartDashboardCounter
    {
        public int ChartDashboardCounterId { get; set; }
        public int ChartDashboardId { get; set; }
        public int ReportOrder { get; set; }
        public int CounterId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ChartDashboard ChartDashboard { get; set; }
        public virtual Counter Counter { get; set; }
    }

    /// <summary>
    /// Link row joining one chart to one pool; nothing in the class blocks duplicate ChartId and
    /// PoolId pairs.
    /// </summary>
    public class ChartPool
    {
        public int ChartPoolId { get; set; }
        public int ChartId { get; set; }
        public int PoolId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Chart Chart { get; set; }
        public virtual Pool Pool { get; set; }
    }

    /// <summary>
    /// Lookup row referenced by ChartTypeId on both Chart and ChartDashboard; its two collections
    /// are the reverse sides of those links and start empty.
    /// </summary>
    public class ChartTypeEnum
    {
        public ChartTypeEnum()
        {
            this.Chart = new HashSet<Chart>();
            this.ChartDashboard = new HashSet<ChartDashboard>();
        }

        public int ChartTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ICollection<Chart> Chart { get; set; }
        public virtual ICollection<ChartDashboard> ChartDashboard { get; set; }
    }

    /// <summary>
    /// ChartId is an int while UserId is a long, matching the id types that Chart and the other
    /// user links use.
    /// </summary>
    public class ChartUser
    {
        public int ChartUserId { get; set; }
        public int ChartId { get; set; }
        public long UserId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Chart Chart { get; set; }
        public virtual User User { get; set; }
    }
}
