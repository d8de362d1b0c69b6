/*
 * Records one record that failed parsing: the component setting and file template attribute
 * involved, the file name, the record's index and a Reason text.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class FailedParsingRecord
    {
        public int FailedParsingRecordId { get; set; }
        public int ComponentSettingId { get; set; }
        public int FileTemplateAttributeId { get; set; }
        public string Reason { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// A plain int; no range is checked here.
        /// </summary>
        public int RecordIndex { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ComponentSettingEnum ComponentSettingEnum { get; set; }
        public virtual FileTemplateAttributeEnum FileTemplateAttributeEnum { get; set; }
    }
}
