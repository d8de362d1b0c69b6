/*
 * Lookup row naming one edit mode, with the setting keys that use it; the constructor starts that
 * set empty, so it is usable on a new object.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class EditModeEnum
    {
        public EditModeEnum()
        {
            this.SettingKeyEnum = new HashSet<SettingKeyEnum>();
        }
    
        public int EditModeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<SettingKeyEnum> SettingKeyEnum { get; set; }
    }
}
