/*
 * Links one entity attribute to one pool category. PoolCategoryId is a byte, so category keys
 * range from 0 to 255, while EntityAttributeId is an int.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class EntityAttributePoolCategoryEnum
    {
        public int EntityAttributePoolCategoryId { get; set; }
        public int EntityAttributeId { get; set; }
        public byte PoolCategoryId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual EntityAttributeEnum EntityAttributeEnum { get; set; }
        public virtual PoolCategoryEnum PoolCategoryEnum { get; set; }
    }
}
