/*
 * Describes a privilege with an access type, name, description, optional parent id, menu order and
 * URL. It starts empty sets of its privilege actions and of other privileges of the same type.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class PrivilegeEnum
    {
        public PrivilegeEnum()
        {
            this.PrivilegeAction = new HashSet<PrivilegeAction>();
            this.PrivilegeEnum1 = new HashSet<PrivilegeEnum>();
        }
    
        public int PrivilegeId { get; set; }
        public byte AccessTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ParentId is nullable, so a privilege may have none. This class does not keep
        /// PrivilegeEnum1 or PrivilegeEnum2 in step with it.
        /// </summary>
        public Nullable<int> ParentId { get; set; }
        public int MenuItemOrder { get; set; }
        public string URL { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual AccessTypeEnum AccessTypeEnum { get; set; }
        public virtual ICollection<PrivilegeAction> PrivilegeAction { get; set; }
        public virtual ICollection<PrivilegeEnum> PrivilegeEnum1 { get; set; }
        public virtual PrivilegeEnum PrivilegeEnum2 { get; set; }
    }
}
