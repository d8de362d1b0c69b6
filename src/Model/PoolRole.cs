/*
 * Represents a role inside one pool. Its PoolId is required, while its role type id is optional.
 * The role owns six link sets: brands, BSC_RNC values, parsed files, privilege actions, sites and
 * users. The constructor creates each one empty. Which items belong to a role is recorded through
 * these link objects rather than through fields on the role.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class PoolRole
    {
        public PoolRole()
        {
            this.PoolRoleBrand = new HashSet<PoolRoleBrand>();
            this.PoolRoleBSC_RNC = new HashSet<PoolRoleBSC_RNC>();
            this.PoolRoleParsedFile = new HashSet<PoolRoleParsedFile>();
            this.PoolRolePrivilegeAction = new HashSet<PoolRolePrivilegeAction>();
            this.PoolRoleSite = new HashSet<PoolRoleSite>();
            this.PoolRoleUser = new HashSet<PoolRoleUser>();
        }
    
        public int PoolRoleId { get; set; }
        /// <summary>
        /// PoolId is stored separately from the Pool reference below, so changing one does not
        /// update the other.
        /// </summary>
        public int PoolId { get; set; }
        public Nullable<int> PoolRoleTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual Pool Pool { get; set; }
        public virtual PoolRoleTypeEnum PoolRoleTypeEnum { get; set; }
        public virtual ICollection<PoolRoleBrand> PoolRoleBrand { get; set; }
        public virtual ICollection<PoolRoleBSC_RNC> PoolRoleBSC_RNC { get; set; }
        public virtual ICollection<PoolRoleParsedFile> PoolRoleParsedFile { get; set; }
        public virtual ICollection<PoolRolePrivilegeAction> PoolRolePrivilegeAction { get; set; }
        public virtual ICollection<PoolRoleSite> PoolRoleSite { get; set; }
        public virtual ICollection<PoolRoleUser> PoolRoleUser { get; set; }
    }
}
