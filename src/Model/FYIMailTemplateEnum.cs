/*
 * Holds one FYI mail template: a name, a Subject and a Body string, plus links to its fields. The
 * key is a byte, and the link set starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FYIMailTemplateEnum
    {
        public FYIMailTemplateEnum()
        {
            this.FYIMailTemplateField = new HashSet<FYIMailTemplateField>();
        }
    
        public byte FYIMailTemplateId { get; set; }
        public string Name { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<FYIMailTemplateField> FYIMailTemplateField { get; set; }
    }
}
