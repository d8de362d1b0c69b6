/*
 * Byte-keyed lookup record with name, description, status and creation date, tied to many
 * PrivilegeEnum records through a collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class AccessTypeEnum
    {
        public AccessTypeEnum()
        {
            this.PrivilegeEnum = new HashSet<PrivilegeEnum>();
        }

        public byte AccessTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }

        public virtual ICollection<PrivilegeEnum> PrivilegeEnum { get; set; }
    }
}
