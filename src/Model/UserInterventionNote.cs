/*
 * Stores a user's text note on an intervention, joined by the long UserId and InterventionId; the
 * note's own int key is named UserAlertNoteId.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class UserInterventionNote
    {
        public int UserAlertNoteId { get; set; }
        public long UserId { get; set; }
        public long InterventionId { get; set; }
        public string Note { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public virtual Intervention Intervention { get; set; }
        public virtual User User { get; set; }
    }
}
