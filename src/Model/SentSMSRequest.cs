/*
 * Links one request to one sent SMS by long ids, but only the Request has a navigation reference
 * here.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class SentSMSRequest
    {
        public long SentSMSRequestId { get; set; }
        public long RequestId { get; set; }
        public long SentSMSId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Request Request { get; set; }
    }
}
