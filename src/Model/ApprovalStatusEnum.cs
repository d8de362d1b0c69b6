/*
 * Byte-keyed approval status lookup; ActionPlan refers to it through a nullable ApprovalStatusId,
 * so a plan may have none, and the ActionPlan collection here starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class ApprovalStatusEnum
    {
        public ApprovalStatusEnum()
        {
            this.ActionPlan = new HashSet<ActionPlan>();
        }

        public byte ApprovalStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<ActionPlan> ActionPlan { get; set; }
    }
}
