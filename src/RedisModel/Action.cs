/*
 * Flat copy of the Model Action columns for the Redis model, without navigation properties or
 * child collections.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EquationBuilderTest.RedisModel
{
    public class Action
    {
        public long ActionId { get; set; }
        /// <summary>
        /// Code is the only property marked [Key], not ActionId, so Extensions.GetKeySets on this
        /// class returns the single tuple ("Code", typeof(string)), and
        /// "Code".GetMappingSetName&lt;Action&gt;() gives "urn:Action.CodeMapping".
        /// </summary>
        [Key]
        public string Code { get; set; }
        public byte ActionTypeId { get; set; }
        public byte ActionStatusId { get; set; }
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
    }
}
