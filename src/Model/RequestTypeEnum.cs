/*
 * Names one request type by an int id and starts empty sets of the failed requests, notification
 * rule links and requests that use it. Request.RequestTypeId is a non-nullable int, so every
 * request carries some type id, which is 0 when never set.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class RequestTypeEnum
    {
        public RequestTypeEnum()
        {
            this.FailedRequest = new HashSet<FailedRequest>();
            this.NotificationRuleRequestType = new HashSet<NotificationRuleRequestType>();
            this.Request = new HashSet<Request>();
        }
    
        public int RequestTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<FailedRequest> FailedRequest { get; set; }
        public virtual ICollection<NotificationRuleRequestType> NotificationRuleRequestType { get; set; }
        public virtual ICollection<Request> Request { get; set; }
    }
}
