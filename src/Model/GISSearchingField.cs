/*
 * Defines one field that GIS templates can search on, with a name, display name and value type.
 * Template field values refer to it, and that set starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class GISSearchingField
    {
        public GISSearchingField()
        {
            this.GISTemplateFieldValue = new HashSet<GISTemplateFieldValue>();
        }
    
        public int GISSearchingFieldId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int FieldValueTypeId { get; set; }
        public string DisplayName { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual FieldValueTypeEnum FieldValueTypeEnum { get; set; }
        public virtual ICollection<GISTemplateFieldValue> GISTemplateFieldValue { get; set; }
    }
}
