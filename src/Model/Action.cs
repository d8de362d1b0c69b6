/*
 * Central action record: scalar columns for one action's type, status, severity, timing,
 * assignment and notes, plus navigation properties to its lookup records and to the collections of
 * plans, files, reports, incidents, interventions and notes attached to it. The constructor fills
 * every collection with an empty HashSet, so code can add children to a new Action at once without
 * null checks. Inside this namespace the name Action binds to this class rather than
 * System.Action, because types of the enclosing namespace win over those brought in by using
 * directives.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Action
    {
        public Action()
        {
            // Action1 and Action2 both point back to Action itself, one as a set of Action
            // instances and one as a single instance; nothing in the class states which id column
            // backs either.
            this.Action1 = new HashSet<Action>();
            this.ActionPlan = new HashSet<ActionPlan>();
            this.ActionUploadFile = new HashSet<ActionUploadFile>();
            this.FaxReport = new HashSet<FaxReport>();
            this.Incident = new HashSet<Incident>();
            this.Intervention = new HashSet<Intervention>();
            this.OtherAlarmHandlingLog = new HashSet<OtherAlarmHandlingLog>();
            this.SiteAction = new HashSet<SiteAction>();
            this.UrgentActionPlan = new HashSet<UrgentActionPlan>();
            this.UserActionNote = new HashSet<UserActionNote>();
        }

        public long ActionId { get; set; }
        public string Code { get; set; }
        public byte ActionTypeId { get; set; }
        public byte ActionStatusId { get; set; }
        /// <summary>
        /// Each Nullable&lt;&gt; column below holds null when no value is set, while the
        /// non-nullable ActionTypeId and ActionStatusId default to 0 on a new instance.
        /// </summary>
        public Nullable<byte> SeverityId { get; set; }
        public string Description { get; set; }
        public string BriefDescription { get; set; }
        public Nullable<System.DateTime> ActionStartDate { get; set; }
        public Nullable<System.DateTime> ActionEndDate { get; set; }
        public Nullable<byte> OtherAlarmStatusId { get; set; }
        public Nullable<int> OtherAlarmPoolId { get; set; }
        public Nullable<byte> AssignedTeamReplyStatusId { get; set; }
        public Nullable<int> AuthoritySubTypeId { get; set; }
        public Nullable<long> ContractorUserId { get; set; }
        public Nullable<long> AssignedActionId { get; set; }
        public string AssignmentNote { get; set; }
        public string AssignmentNote2 { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Action> Action1 { get; set; }
        public virtual Action Action2 { get; set; }
        public virtual ActionStatusEnum ActionStatusEnum { get; set; }
        public virtual ActionTypeEnum ActionTypeEnum { get; set; }
        public virtual AssignedTeamReplyStatusEnum AssignedTeamReplyStatusEnum { get; set; }
        public virtual AuthoritySubTypeEnum AuthoritySubTypeEnum { get; set; }
        public virtual SeverityEnum SeverityEnum { get; set; }
        public virtual OtherAlarmStatusEnum OtherAlarmStatusEnum { get; set; }
        public virtual Pool Pool { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<ActionPlan> ActionPlan { get; set; }
        public virtual ICollection<ActionUploadFile> ActionUploadFile { get; set; }
        public virtual ICollection<FaxReport> FaxReport { get; set; }
        public virtual ICollection<Incident> Incident { get; set; }
        public virtual ICollection<Intervention> Intervention { get; set; }
        public virtual ICollection<OtherAlarmHandlingLog> OtherAlarmHandlingLog { get; set; }
        public virtual ICollection<SiteAction> SiteAction { get; set; }
        public virtual ICollection<UrgentActionPlan> UrgentActionPlan { get; set; }
        public virtual ICollection<UserActionNote> UserActionNote { get; set; }
    }
}
