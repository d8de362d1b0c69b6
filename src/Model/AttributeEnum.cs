/*
 * Plain record of an attribute's id, name and data-type id.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class AttributeEnum
    {
        public int AttributeId { get; set; }
        public string Name { get; set; }
        public int DataTypeId { get; set; }
    }
}
