/*
 * Lookup entity at the top of the component settings chain. Each component lists its
 * ComponentSettingEnum rows, which in turn list keys and allowed values, and it also lists its
 * parsed file types. Both collections start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ComponentEnum
    {
        public ComponentEnum()
        {
            this.ComponentSettingEnum = new HashSet<ComponentSettingEnum>();
            this.ParsedFileTypeEnum = new HashSet<ParsedFileTypeEnum>();
        }

        public int ComponentId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsViewable is a plain flag; settings and setting keys carry their own IsViewable flags,
        /// and each is set independently of this one.
        /// </summary>
        public bool IsViewable { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ICollection<ComponentSettingEnum> ComponentSettingEnum { get; set; }
        public virtual ICollection<ParsedFileTypeEnum> ParsedFileTypeEnum { get; set; }
    }
}
