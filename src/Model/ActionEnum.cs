/*
 * Byte-keyed lookup record with name, description, status and creation date; its PrivilegeAction
 * collection is created empty, so a new instance can take entries without a null check.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class ActionEnum
    {
        public ActionEnum()
        {
            this.PrivilegeAction = new HashSet<PrivilegeAction>();
        }

        public byte ActionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }

        public virtual ICollection<PrivilegeAction> PrivilegeAction { get; set; }
    }
}
