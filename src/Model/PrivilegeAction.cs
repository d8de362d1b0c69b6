/*
 * Ties one privilege to one action and starts an empty set of the pool-role links that point to
 * it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{

    public class PrivilegeAction
    {
        public PrivilegeAction()
        {
            this.PoolRolePrivilegeAction = new HashSet<PoolRolePrivilegeAction>();
        }
    
        public int PrivilegeActionId { get; set; }
        public int PrivilegeId { get; set; }
        /// <summary>
        /// ActionId is a byte (0 to 255), while PrivilegeId is an int, matching the id types on the
        /// two referenced records.
        /// </summary>
        public byte ActionId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ActionEnum ActionEnum { get; set; }
        public virtual ICollection<PoolRolePrivilegeAction> PoolRolePrivilegeAction { get; set; }
        public virtual PrivilegeEnum PrivilegeEnum { get; set; }
    }
}
