/*
 * Stores one Value string for one searching field within one GIS template, linking both by int
 * keys and by object references.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class GISTemplateFieldValue
    {
        public int GISTemplateFieldValueId { get; set; }
        public int GISTemplateId { get; set; }
        public int GISSearchingFieldId { get; set; }
        public string Value { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual GISSearchingField GISSearchingField { get; set; }
        public virtual GISTemplate GISTemplate { get; set; }
    }
}
