/*
 * Marks a user by UserId, a long that matches User.UserId; no site field is held here.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class VIPSiteUsers
    {
        public int VIPSiteUserId { get; set; }
        public long UserId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual User User { get; set; }
    }
}
