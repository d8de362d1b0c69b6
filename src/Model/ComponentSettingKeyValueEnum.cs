/*
 * Bottom level of the component settings chain: one string Value stored under a
 * ComponentSettingKeyEnum key, reached through ComponentSettingKeyId and the matching navigation
 * property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ComponentSettingKeyValueEnum
    {
        public int ComponentSettingKeyValueId { get; set; }
        public int ComponentSettingKeyId { get; set; }
        public string Value { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ComponentSettingKeyEnum ComponentSettingKeyEnum { get; set; }
    }
}
