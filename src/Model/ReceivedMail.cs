/*
 * Stores one received mail: sender, subject, body, a byte status id, a receive time and a separate
 * creation time, and a delete status. The constructor starts empty sets of the alerts and fax
 * reports linked to the mail.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class ReceivedMail
    {
        public ReceivedMail()
        {
            this.Alert = new HashSet<Alert>();
            this.FaxReport = new HashSet<FaxReport>();
        }
    
        public long ReceivedMailId { get; set; }
        public string MailFrom { get; set; }
        public string MailSubject { get; set; }
        public string MailBody { get; set; }
        public byte ReceivedMailStatusId { get; set; }
        public System.DateTime ReceiveDate { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Alert> Alert { get; set; }
        public virtual ICollection<FaxReport> FaxReport { get; set; }
        public virtual ReceivedMailStatusEnum ReceivedMailStatusEnum { get; set; }
    }
}
