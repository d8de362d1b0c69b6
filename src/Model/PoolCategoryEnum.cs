/*
 * Names one pool category and starts empty sets of the pools and entity-attribute links that point
 * to it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class PoolCategoryEnum
    {
        public PoolCategoryEnum()
        {
            this.EntityAttributePoolCategoryEnum = new HashSet<EntityAttributePoolCategoryEnum>();
            this.Pool = new HashSet<Pool>();
        }
    
        /// <summary>
        /// The id is a byte, so it holds values 0 to 255. This matches the byte PoolCategoryId on
        /// Pool.
        /// </summary>
        public byte PoolCategoryId { get; set; }
        public string CategoryName { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<EntityAttributePoolCategoryEnum> EntityAttributePoolCategoryEnum { get; set; }
        public virtual ICollection<Pool> Pool { get; set; }
    }
}
