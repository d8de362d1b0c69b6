/*
 * Plan details attached to one Action through the non-nullable ActionId and the Action navigation,
 * with an optional approval status; most plan fields are free text, and MobBusinessImpact is a
 * nullable bool where null means no value was given.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class ActionPlan
    {
        public long ActionPlanId { get; set; }
        public long ActionId { get; set; }
        public Nullable<byte> ApprovalStatusId { get; set; }
        public string RequestedBy { get; set; }
        public string MobPm { get; set; }
        public string portablePhone { get; set; }
        public string MobClearImpact { get; set; }
        public string MobSystemImpact { get; set; }
        public string MobAccess { get; set; }
        public string MobCustomerImpact { get; set; }
        public Nullable<bool> MobBusinessImpact { get; set; }
        public string MobKindImpact { get; set; }
        public string MobRepetitiveAction { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Action Action { get; set; }
        public virtual ApprovalStatusEnum ApprovalStatusEnum { get; set; }
    }
}
