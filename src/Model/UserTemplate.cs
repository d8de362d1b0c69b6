/*
 * Links a user to a GIS template and carries a second long user id, CreatorUserId. User and User1
 * are both of type User, so swapping them raises no compile error.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class UserTemplate
    {
        public long UserTemplateId { get; set; }
        public long UserId { get; set; }
        public int GISTemplateId { get; set; }
        public long CreatorUserId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual GISTemplate GISTemplate { get; set; }
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
    }
}
