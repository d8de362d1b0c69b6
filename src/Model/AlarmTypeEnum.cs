/*
 * Byte-keyed alarm type lookup with no description column; its AuthoritySubTypeEnum collection
 * starts empty, so sub types can be attached to a new instance directly.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class AlarmTypeEnum
    {
        public AlarmTypeEnum()
        {
            this.AuthoritySubTypeEnum = new HashSet<AuthoritySubTypeEnum>();
        }

        public byte AlarmTypeId { get; set; }
        public string Name { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<AuthoritySubTypeEnum> AuthoritySubTypeEnum { get; set; }
    }
}
