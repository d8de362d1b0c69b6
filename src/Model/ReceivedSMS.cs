/*
 * Stores one received SMS with its mobile number, content, receive time and a byte status id,
 * along with a creation time, a delete status and the status reference.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class ReceivedSMS
    {
        public long ReceivedSMSId { get; set; }
        public string MobileNumber { get; set; }
        public string SmsContent { get; set; }
        public System.DateTime ReceiveDate { get; set; }
        public byte ReceivedSMSStatusId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ReceivedSMSStatusEnum ReceivedSMSStatusEnum { get; set; }
    }
}
