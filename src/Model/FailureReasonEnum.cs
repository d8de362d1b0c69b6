/*
 * Lookup row naming one failure reason, with the failed requests that carry it. FailedRequest
 * holds this key as nullable, and the set starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FailureReasonEnum
    {
        public FailureReasonEnum()
        {
            this.FailedRequest = new HashSet<FailedRequest>();
        }
    
        public int FailureReasonId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<FailedRequest> FailedRequest { get; set; }
    }
}
