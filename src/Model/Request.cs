/*
 * Holds one request with its type, approval and departure statuses, supervisor approval details,
 * rejection comment, departure destination fields, computed action id, last SMS reply time,
 * intervention and site code. Many of these fields are nullable and may stay empty. The
 * constructor starts empty sets of child requests and sent-SMS links, while single references such
 * as the intervention and the user start null.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Request
    {
        public Request()
        {
            this.Request1 = new HashSet<Request>();
            this.SentSMSRequest = new HashSet<SentSMSRequest>();
        }
    
        public long RequestId { get; set; }
        /// <summary>
        /// ParentRequestId and PreviousRequestId are nullable longs stored apart from Request1 and
        /// Request2, and this class keeps none of them in step with the others.
        /// </summary>
        public Nullable<long> ParentRequestId { get; set; }
        public int RequestTypeId { get; set; }
        public string NextRequestConfirmationSerial { get; set; }
        public Nullable<int> RequestApprovalStatusId { get; set; }
        public Nullable<int> DepartureRequestStatusId { get; set; }
        public Nullable<System.DateTime> SupervisorApprovalDate { get; set; }
        public string SupervisorApprovalComment { get; set; }
        public Nullable<long> SupervisorId { get; set; }
        public System.DateTime RequestDate { get; set; }
        public string RejectionComment { get; set; }
        public Nullable<long> PreviousRequestId { get; set; }
        public Nullable<int> DepartureNextRegionId { get; set; }
        public string DepartureNextSiteCode { get; set; }
        public Nullable<int> DepartureNextSiteId { get; set; }
        public Nullable<long> ComputedActionId { get; set; }
        public Nullable<System.DateTime> SmsLastReplyDate { get; set; }
        /// <summary>
        /// InterventionId is required while SiteCode is a free string. A new Request therefore has
        /// InterventionId 0 and SiteCode null until they are set.
        /// </summary>
        public long InterventionId { get; set; }
        public string SiteCode { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual DepartureRequestStatusEnum DepartureRequestStatusEnum { get; set; }
        public virtual Intervention Intervention { get; set; }
        public virtual ICollection<Request> Request1 { get; set; }
        public virtual Request Request2 { get; set; }
        public virtual RequestApprovalStatusEnum RequestApprovalStatusEnum { get; set; }
        public virtual RequestTypeEnum RequestTypeEnum { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<SentSMSRequest> SentSMSRequest { get; set; }
    }
}
