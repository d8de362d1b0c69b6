/*
 * Holds one fax report row. All three links, to an action, a received mail and a severity type,
 * are nullable keys, so each may be absent.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class FaxReport
    {
        public long FaxReportId { get; set; }
        public Nullable<long> ActionId { get; set; }
        public Nullable<int> SeverityTypeId { get; set; }
        public Nullable<long> ReceivedMailId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Action Action { get; set; }
        public virtual ReceivedMail ReceivedMail { get; set; }
        public virtual SeverityTypeEnum SeverityTypeEnum { get; set; }
    }
}
