/*
 * Describes one file template: its name, file type, a Separator string and an optional minimum
 * column count, with the attributes that make it up. The attribute set starts empty in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FileTemplateEnum
    {
        public FileTemplateEnum()
        {
            this.FileTemplateAttributeEnum = new HashSet<FileTemplateAttributeEnum>();
        }
    
        public int FileTemplateId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A byte, matching the byte key of FileTemplateFileTypeEnum.
        /// </summary>
        public byte FileTemplateFileTypeId { get; set; }
        public string Separator { get; set; }
        public Nullable<int> MinNoOfColumns { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<FileTemplateAttributeEnum> FileTemplateAttributeEnum { get; set; }
        public virtual FileTemplateFileTypeEnum FileTemplateFileTypeEnum { get; set; }
    }
}
