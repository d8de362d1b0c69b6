/*
 * Byte-keyed reply status lookup; Action refers to it through a nullable
 * AssignedTeamReplyStatusId, so an action may have no reply status, and its Action and
 * Intervention collections start as empty HashSets.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class AssignedTeamReplyStatusEnum
    {
        public AssignedTeamReplyStatusEnum()
        {
            this.Action = new HashSet<Action>();
            this.Intervention = new HashSet<Intervention>();
        }

        public byte AssignedTeamReplyStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }

        public virtual ICollection<Action> Action { get; set; }
        public virtual ICollection<Intervention> Intervention { get; set; }
    }
}
