/*
 * Lookup row naming one file template attribute type, with the attributes of that type; the
 * constructor creates the attribute set empty, so it is not null on a new object.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FileTemplateAttributeTypeEnum
    {
        public FileTemplateAttributeTypeEnum()
        {
            this.FileTemplateAttributeEnum = new HashSet<FileTemplateAttributeEnum>();
        }
    
        public int FileTemplateAttributeTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<FileTemplateAttributeEnum> FileTemplateAttributeEnum { get; set; }
    }
}
