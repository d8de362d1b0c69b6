/*
 * Third level of the component settings chain. It ties a ComponentSettingEnum row to a
 * SettingKeyEnum key and owns the list of values allowed for that key, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ComponentSettingKeyEnum
    {
        public ComponentSettingKeyEnum()
        {
            this.ComponentSettingKeyValueEnum = new HashSet<ComponentSettingKeyValueEnum>();
        }

        public int ComponentSettingKeyId { get; set; }
        public int ComponentSettingId { get; set; }
        public int SettingKeyId { get; set; }
        public bool IsViewable { get; set; }
        /// <summary>
        /// ValueRegex is stored as plain text. Nothing in this class compiles or applies it, and a
        /// null or empty value is accepted.
        /// </summary>
        public string ValueRegex { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ComponentSettingEnum ComponentSettingEnum { get; set; }
        public virtual SettingKeyEnum SettingKeyEnum { get; set; }
        public virtual ICollection<ComponentSettingKeyValueEnum> ComponentSettingKeyValueEnum { get; set; }
    }
}
