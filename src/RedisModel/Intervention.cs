/*
 * Flat Intervention record for the Redis model, with scalar columns only and no navigation
 * properties. Eleven properties carry [Key], among them SiteId, BSC, ActionId and the alarm,
 * request, inactivation and SOC dates, while Id, InterventionId and the note fields do not.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EquationBuilderTest.RedisModel
{
    public class Intervention
    {
        public long Id { get; set; }
        public long InterventionId { get; set; }
        /// <summary>
        /// GetKeySets returns each [Key] property with its declared type, e.g. ("SiteId",
        /// typeof(Nullable&lt;int&gt;)); most are nullable, so code reading their values must
        /// handle null, which GetProperityValue turns into an empty string.
        /// </summary>
        [Key]
        public int InterventionStatusId { get; set; }
        [Key]
        public Nullable<System.DateTime> AlarmStartDate { get; set; }
        [Key]
        public Nullable<System.DateTime> AlarmEndDate { get; set; }
        [Key]
        public Nullable<int> SiteId { get; set; }
        [Key]
        public Nullable<System.DateTime> DepartureRequestDate { get; set; }
        [Key]
        public Nullable<System.DateTime> RenewalRequestTime { get; set; }
        public string UserNotes { get; set; }
        [Key]
        public string BSC { get; set; }
        [Key]
        public Nullable<System.DateTime> InactivationDate { get; set; }
        public Nullable<long> InactivatedUserId { get; set; }
        [Key]
        public Nullable<long> ActionId { get; set; }
        public string SupervisorNotes { get; set; }
        public Nullable<long> ContractorUserId { get; set; }
        public Nullable<int> PoolId { get; set; }
        [Key]
        public Nullable<System.DateTime> SOCStartDate { get; set; }
        [Key]
        public Nullable<System.DateTime> SOCEndDate { get; set; }
        public Nullable<byte> CreationTypeId { get; set; }
        public Nullable<byte> SOCInterventionStatusId { get; set; }
        public Nullable<byte> AssignedTeamReplyStatusId { get; set; }
        public Nullable<System.DateTime> LastActionDate { get; set; }
        public Nullable<long> LastActionUserId { get; set; }
        public string AssignmentNote { get; set; }
        public string AssignmentNote2 { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public long CreatorUserId { get; set; }
        public Nullable<bool> IsMultiIntervention { get; set; }
    }
}
