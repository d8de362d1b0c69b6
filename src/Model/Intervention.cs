/*
 * Holds one intervention record as settable properties with no behavior. Only the id, status id,
 * creation date, delete status and creator user id are non-nullable value types; every other
 * member is a Nullable<T> or a string and so may hold null.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class Intervention
    {
        public long InterventionId { get; set; }
        public int InterventionStatusId { get; set; }
        /// <summary>
        /// The alarm start and end are nullable independently, so either may be set without the
        /// other.
        /// </summary>
        public Nullable<System.DateTime> AlarmStartDate { get; set; }
        public Nullable<System.DateTime> AlarmEndDate { get; set; }
        public Nullable<int> SiteId { get; set; }
        public Nullable<System.DateTime> DepartureRequestDate { get; set; }
        public Nullable<System.DateTime> RenewalRequestTime { get; set; }
        public string UserNotes { get; set; }
        public string BSC { get; set; }
        public Nullable<System.DateTime> InactivationDate { get; set; }
        public Nullable<long> InactivatedUserId { get; set; }
        public Nullable<long> ActionId { get; set; }
        public string SupervisorNotes { get; set; }
        public Nullable<long> ContractorUserId { get; set; }
        public Nullable<int> PoolId { get; set; }
        public Nullable<System.DateTime> SOCStartDate { get; set; }
        public Nullable<System.DateTime> SOCEndDate { get; set; }
        /// <summary>
        /// These three ids are bytes, unlike the int InterventionStatusId, so they range only from
        /// 0 to 255.
        /// </summary>
        public Nullable<byte> CreationTypeId { get; set; }
        public Nullable<byte> SOCInterventionStatusId { get; set; }
        public Nullable<byte> AssignedTeamReplyStatusId { get; set; }
        public Nullable<System.DateTime> LastActionDate { get; set; }
        public Nullable<long> LastActionUserId { get; set; }
        public string AssignmentNote { get; set; }
        public string AssignmentNote2 { get; set; }
        /// <summary>
        /// CreationDate is non-nullable and stays DateTime.MinValue unless assigned.
        /// </summary>
        public System.DateTime CreationDate { get; set; }
        /// <summary>
        /// DeleteStatus is a non-nullable byte, so a new instance starts at 0.
        /// </summary>
        public byte DeleteStatus { get; set; }
        public long CreatorUserId { get; set; }
        public Nullable<bool> IsMultiIntervention { get; set; }
    }
}
