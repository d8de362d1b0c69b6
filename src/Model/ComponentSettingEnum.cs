/*
 * Links one component to one setting through ComponentId and SettingId, forming the middle level
 * between ComponentEnum and ComponentSettingKeyEnum. Each row owns its setting keys and the failed
 * parsing records that reference it. Both collections start empty so they can be filled before the
 * row is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ComponentSettingEnum
    {
        public ComponentSettingEnum()
        {
            this.ComponentSettingKeyEnum = new HashSet<ComponentSettingKeyEnum>();
            this.FailedParsingRecord = new HashSet<FailedParsingRecord>();
        }

        public int ComponentSettingId { get; set; }
        /// <summary>
        /// The class puts no uniqueness rule on the ComponentId and SettingId pair, so duplicate
        /// pairs are blocked only if the database blocks them.
        /// </summary>
        public int ComponentId { get; set; }
        public int SettingId { get; set; }
        public bool IsViewable { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ComponentEnum ComponentEnum { get; set; }
        public virtual SettingEnum SettingEnum { get; set; }
        public virtual ICollection<ComponentSettingKeyEnum> ComponentSettingKeyEnum { get; set; }
        public virtual ICollection<FailedParsingRecord> FailedParsingRecord { get; set; }
    }
}
