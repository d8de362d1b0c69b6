/*
 * Describes one attribute of a file template: its KeyName, MapPropertyName, type, an optional
 * Length and an IsMandatory flag. It also holds style strings for date, true, false and null
 * values. Failed parsing records point back here, and that set starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FileTemplateAttributeEnum
    {
        public FileTemplateAttributeEnum()
        {
            this.FailedParsingRecord = new HashSet<FailedParsingRecord>();
        }
    
        public int FileTemplateAttributeId { get; set; }
        public int FileTemplateId { get; set; }
        public string KeyName { get; set; }
        public string MapPropertyName { get; set; }
        public int FileTemplateAttributeTypeId { get; set; }
        /// <summary>
        /// Nullable, so null means no length is set, which is a separate case from 0.
        /// </summary>
        public Nullable<int> Length { get; set; }
        public bool IsMandatory { get; set; }
        public string Description { get; set; }
        public string DateStyles { get; set; }
        public string TrueStyles { get; set; }
        public string FalseStyles { get; set; }
        public string NullStyle { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<FailedParsingRecord> FailedParsingRecord { get; set; }
        public virtual FileTemplateAttributeTypeEnum FileTemplateAttributeTypeEnum { get; set; }
        public virtual FileTemplateEnum FileTemplateEnum { get; set; }
    }
}
