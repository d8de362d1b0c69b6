/*
 * A lookup row for a user holding status, keyed by a byte that matches User.UserHoldingStatusId;
 * its User set starts empty, so matching users can be added at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public  class UserHoldingStatusEnum
    {
        public UserHoldingStatusEnum()
        {
            this.User = new HashSet<User>();
        }

        public byte UserHoldingStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<User> User { get; set; }
    }
}
