/*
 * Records one request that failed, with its type, confirmation serial, site code and region,
 * request date, description, and optional status and failure reason.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class FailedRequest
    {
        public long FailedRequestId { get; set; }
        public int RequestTypeId { get; set; }
        public string ConfirmationSerial { get; set; }
        /// <summary>
        /// DepartureRequestStatusId, ContractorUserId and FailureReasonId are nullable, so a failed
        /// request can be stored without them; RequestTypeId is not nullable and reads 0 if never
        /// set.
        /// </summary>
        public Nullable<int> DepartureRequestStatusId { get; set; }
        public string SiteCode { get; set; }
        public string SiteRegion { get; set; }
        public Nullable<long> ContractorUserId { get; set; }
        public System.DateTime Requestdate { get; set; }
        public string Description { get; set; }
        public Nullable<int> FailureReasonId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual DepartureRequestStatusEnum DepartureRequestStatusEnum { get; set; }
        public virtual FailureReasonEnum FailureReasonEnum { get; set; }
        public virtual RequestTypeEnum RequestTypeEnum { get; set; }
        public virtual User User { get; set; }
    }
}
