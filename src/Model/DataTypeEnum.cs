/*
 * Lookup row naming one data type, with the attributes that use it; the attribute set starts
 * empty, so a new instance can collect attributes without a null check.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class DataTypeEnum
    {
        public DataTypeEnum()
        {
            this.AttributeEnum = new HashSet<AttributeEnum>();
        }
    
        public int DataTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<AttributeEnum> AttributeEnum { get; set; }
    }
}
