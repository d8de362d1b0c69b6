/*
 * Links one FYI mail template to one field. TemplateId and FieldId are bytes, the same type as the
 * keys of FYIMailTemplateEnum and FYIMailFieldsEnum.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class FYIMailTemplateField
    {
        public int FYIMailTemplateFieldId { get; set; }
        public byte TemplateId { get; set; }
        public byte FieldId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual FYIMailFieldsEnum FYIMailFieldsEnum { get; set; }
        public virtual FYIMailTemplateEnum FYIMailTemplateEnum { get; set; }
    }
}
