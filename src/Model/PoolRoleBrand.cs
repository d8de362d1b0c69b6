/*
 * Links one pool role to one brand by their int ids. It carries both references, a creation time
 * and a delete status.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class PoolRoleBrand
    {
        public int PoolRoleBrandId { get; set; }
        public int PoolRoleId { get; set; }
        public int BrandId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Brand Brand { get; set; }
        public virtual PoolRole PoolRole { get; set; }
    }
}
