/*
 * Stores a user's text note on an action, joined by UserId and ActionId. Both are long, matching
 * User.UserId and UrgentActionPlan.ActionId, while the note's own key is an int.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class UserActionNote
    {
        public int ActionUserNoteId { get; set; }
        public long UserId { get; set; }
        public long ActionId { get; set; }
        public string Note { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Action Action { get; set; }
        public virtual User User { get; set; }
    }
}
