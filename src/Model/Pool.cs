/*
 * Holds one pool record with its name, description, optional parent, team type and team ids, a
 * byte category id, delete status and creation time, plus references to related actions, charts,
 * counters, interventions, notifications, roles and pools. The constructor starts every collection
 * as an empty set. The single references (Pool2, category, team, team type) start null.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Pool
    {
        public Pool()
        {
            // These classes do not override equality, so each set compares by reference. Adding
            // the same instance twice keeps one entry, but two separate objects with equal ids are
            // both kept.
            this.Action = new HashSet<Action>();
            this.ChartPool = new HashSet<ChartPool>();
            this.CounterPool = new HashSet<CounterPool>();
            this.CounterReportPool = new HashSet<CounterReportPool>();
            this.Intervention = new HashSet<Intervention>();
            this.NotificationLocationPool = new HashSet<NotificationLocationPool>();
            this.NotificationPool = new HashSet<NotificationPool>();
            this.Pool1 = new HashSet<Pool>();
            this.PoolRole = new HashSet<PoolRole>();
        }
    
        public int PoolId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Nullable<int> ParentPoolId { get; set; }
        public Nullable<int> TeamTypeId { get; set; }
        public Nullable<int> TeamId { get; set; }
        public byte PoolCategoryId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<Action> Action { get; set; }
        public virtual ICollection<ChartPool> ChartPool { get; set; }
        public virtual ICollection<CounterPool> CounterPool { get; set; }
        public virtual ICollection<CounterReportPool> CounterReportPool { get; set; }
        public virtual ICollection<Intervention> Intervention { get; set; }
        public virtual ICollection<NotificationLocationPool> NotificationLocationPool { get; set; }
        public virtual ICollection<NotificationPool> NotificationPool { get; set; }
        /// <summary>
        /// Pool1 is a set of pools and Pool2 is a single pool of this same type. Nothing here ties
        /// either one to ParentPoolId, so setting one leaves the others unchanged.
        /// </summary>
        public virtual ICollection<Pool> Pool1 { get; set; }
        public virtual Pool Pool2 { get; set; }
        public virtual PoolCategoryEnum PoolCategoryEnum { get; set; }
        public virtual Team Team { get; set; }
        public virtual TeamType TeamType { get; set; }
        public virtual ICollection<PoolRole> PoolRole { get; set; }
    }
}
