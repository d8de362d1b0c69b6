/*
 * Lookup row naming one entity, with the counters and entity attributes tied to it. Both sets are
 * created empty in the constructor, so a new entity can collect either kind at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class EntityEnum
    {
        public EntityEnum()
        {
            this.Counter = new HashSet<Counter>();
            this.EntityAttributeEnum = new HashSet<EntityAttributeEnum>();
        }
    
        public int EntityId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Counter> Counter { get; set; }
        public virtual ICollection<EntityAttributeEnum> EntityAttributeEnum { get; set; }
    }
}
