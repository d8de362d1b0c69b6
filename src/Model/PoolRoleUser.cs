/*
 * Links one pool role to one user. The user id is a long, while the role id is an int.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class PoolRoleUser
    {
        public int PoolRoleUserId { get; set; }
        public int PoolRoleId { get; set; }
        public long UserId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual PoolRole PoolRole { get; set; }
        public virtual User User { get; set; }
    }
}
