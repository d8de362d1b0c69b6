/*
 * Links one pool role to one privilege action by int ids. It holds references to both, a delete
 * status and a creation time.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class PoolRolePrivilegeAction
    {
        public int PoolRolePrivilegeActionId { get; set; }
        public int PoolRoleId { get; set; }
        public int PrivilegeActionId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual PoolRole PoolRole { get; set; }
        public virtual PrivilegeAction PrivilegeAction { get; set; }
    }
}
