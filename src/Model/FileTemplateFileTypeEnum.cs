/*
 * Lookup row naming one template file type by TypeName; its key is a byte (0 to 255), and its
 * template set starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FileTemplateFileTypeEnum
    {
        public FileTemplateFileTypeEnum()
        {
            this.FileTemplateEnum = new HashSet<FileTemplateEnum>();
        }
    
        public byte FileTemplateFileTypeId { get; set; }
        public string TypeName { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<FileTemplateEnum> FileTemplateEnum { get; set; }
    }
}
