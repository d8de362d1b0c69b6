/*
 * Lookup row naming one field value type, with the GIS searching fields of that type; the
 * constructor starts that set empty, so it is not null on a new object.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FieldValueTypeEnum
    {
        public FieldValueTypeEnum()
        {
            this.GISSearchingField = new HashSet<GISSearchingField>();
        }
    
        public int FieldValueTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<GISSearchingField> GISSearchingField { get; set; }
    }
}
