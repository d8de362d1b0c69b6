/*
 * Names one approval status by an int id and starts an empty set of requests.
 * Request.RequestApprovalStatusId is a nullable int, so a request may have no status from this
 * set.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class RequestApprovalStatusEnum
    {
        public RequestApprovalStatusEnum()
        {
            this.Request = new HashSet<Request>();
        }
    
        public int RequestApprovalStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<Request> Request { get; set; }
    }
}
