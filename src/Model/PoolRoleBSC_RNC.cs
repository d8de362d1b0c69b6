/*
 * Links one pool role to a single BSC_RNC string value, with its own int id, creation time and
 * delete status.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class PoolRoleBSC_RNC
    {
        public int PoolRoleBSC_RNCId { get; set; }
        public int PoolRoleId { get; set; }
        public string BSC_RNC { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual PoolRole PoolRole { get; set; }
    }
}
