/*
 * Lookup row naming one counter type, with the counters of that type; the constructor creates an
 * empty set, so the collection is not null on a new object.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class CounterTypeEnum
    {
        public CounterTypeEnum()
        {
            this.Counter = new HashSet<Counter>();
        }
    
        public int CounterTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<Counter> Counter { get; set; }
    }
}
