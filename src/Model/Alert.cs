/*
 * Describes one alert and links it to its intervention, mail, brand, operator, clearance status,
 * severity, authority sub type and problem type, plus a collection of SiteProblemFile records
 * created empty in the constructor. Of these references only ClearanceStatusId and InterventionId
 * are non-nullable, so every alert carries a value for both, 0 if never set.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Alert
    {
        public Alert()
        {
            this.SiteProblemFile = new HashSet<SiteProblemFile>();
        }

        public long AlertId { get; set; }
        public Nullable<long> ReceivedMailId { get; set; }
        public System.DateTime AlertDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<long> UpdatedUserId { get; set; }
        public string Description { get; set; }
        public string AuditorName { get; set; }
        public Nullable<int> OperatorId { get; set; }
        public string ReceivedSiteName { get; set; }
        public int ClearanceStatusId { get; set; }
        /// <summary>
        /// SeverityId is a nullable int here and pairs with SeverityTypeEnum, whereas Action uses a
        /// byte SeverityId with SeverityEnum, so the two classes hold severity through different
        /// types.
        /// </summary>
        public Nullable<int> SeverityId { get; set; }
        public long InterventionId { get; set; }
        public Nullable<int> AuthoritySubTypeId { get; set; }
        public string BriefDescription { get; set; }
        /// <summary>
        /// NoOfReceivedAlerts is a plain int counter with no bound checked here; a new Alert starts
        /// at 0.
        /// </summary>
        public int NoOfReceivedAlerts { get; set; }
        public Nullable<System.DateTime> ReceivedEventDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public Nullable<int> AlertBrandId { get; set; }
        public Nullable<int> SiteProblemsTypeId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public long CreatorUserId { get; set; }

        public virtual AlertBrandEnum AlertBrandEnum { get; set; }
        public virtual AuthoritySubTypeEnum AuthoritySubTypeEnum { get; set; }
        public virtual ClearanceStatusEnum ClearanceStatusEnum { get; set; }
        public virtual Intervention Intervention { get; set; }
        public virtual OperatorEnum OperatorEnum { get; set; }
        public virtual ReceivedMail ReceivedMail { get; set; }
        public virtual SeverityTypeEnum SeverityTypeEnum { get; set; }
        public virtual SiteProblemsType SiteProblemsType { get; set; }
        public virtual ICollection<SiteProblemFile> SiteProblemFile { get; set; }
    }
}
