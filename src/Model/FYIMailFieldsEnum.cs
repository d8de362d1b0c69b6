/*
 * Lookup row naming one field usable in FYI mail templates, with the template-field links that use
 * it. Its key is a byte (0 to 255), and the link set starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FYIMailFieldsEnum
    {
        public FYIMailFieldsEnum()
        {
            this.FYIMailTemplateField = new HashSet<FYIMailTemplateField>();
        }
    
        public byte FYIMailFieldsEnumId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<FYIMailTemplateField> FYIMailTemplateField { get; set; }
    }
}
