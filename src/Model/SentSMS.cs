/*
 * Stores one outgoing SMS with byte type and status ids. MobileNumbers is a single string field,
 * and SendDate is nullable, so it stays null until a send time is recorded, unlike the required
 * creation time.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class SentSMS
    {
        public long SentSMSId { get; set; }
        public string MobileNumbers { get; set; }
        public string SmsContent { get; set; }
        public byte SentSMSTypeId { get; set; }
        public byte SentSMSStatusId { get; set; }
        public Nullable<System.DateTime> SendDate { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual SentSMSStatusEnum SentSMSStatusEnum { get; set; }
        public virtual SentSMSTypeEnum SentSMSTypeEnum { get; set; }
    }
}
