/*
 * Links one pool role to one site by int ids. It holds both references together with a creation
 * time and a delete status.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class PoolRoleSite
    {
        public int PoolRoleSiteId { get; set; }
        public int PoolRoleId { get; set; }
        public int SiteId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual PoolRole PoolRole { get; set; }
        public virtual Site Site { get; set; }
    }
}
