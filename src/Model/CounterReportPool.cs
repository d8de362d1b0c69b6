/*
 * Links one counter report to one pool, holding both the two integer keys and the matching object
 * references.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterReportPool
    {
        public int CounterReportPoolId { get; set; }
        public int CounterReportId { get; set; }
        public int PoolId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual CounterReport CounterReport { get; set; }
        public virtual Pool Pool { get; set; }
    }
}
