/*
 * Describes one account: identity and contact fields, login and mobile-access state, who created
 * and last updated it, employment dates, company, type and holding status, plus collections of the
 * records linked to it. The constructor gives each collection property an empty HashSet, so a new
 * user can take linked items at once. Single references such as Company, User2, User3 and the two
 * enum types start as null. Several properties share a type, so their meaning comes from the
 * relation each one stands for, not from the compiler.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public  class User
    {
        /// <summary>
        /// Each set is created per instance, so two new users start with separate collections. The
        /// setters are public, so code can still swap a set out or set it to null.
        /// </summary>
        public User()
        {
            this.Action = new HashSet<Action>();
            this.Chart = new HashSet<Chart>();
            this.ChartDashboard = new HashSet<ChartDashboard>();
            this.ChartUser = new HashSet<ChartUser>();
            this.Contractor = new HashSet<Contractor>();
            this.Coordinator = new HashSet<Coordinator>();
            this.Counter = new HashSet<Counter>();
            this.CounterReport = new HashSet<CounterReport>();
            this.CounterReportDashboard = new HashSet<CounterReportDashboard>();
            this.CounterReportUser = new HashSet<CounterReportUser>();
            this.CounterUser = new HashSet<CounterUser>();
            this.Dashboard = new HashSet<Dashboard>();
            this.FailedRequest = new HashSet<FailedRequest>();
            this.GISPreferredUserTemplate = new HashSet<GISPreferredUserTemplate>();
            this.GISTemplate = new HashSet<GISTemplate>();
            this.Intervention = new HashSet<Intervention>();
            this.Intervention1 = new HashSet<Intervention>();
            this.InterventionHandlingLog = new HashSet<InterventionHandlingLog>();
            this.Notification = new HashSet<Notification>();
            this.NotificationLocation = new HashSet<NotificationLocation>();
            this.NotificationLocationPoolAdmin = new HashSet<NotificationLocationPoolAdmin>();
            this.NotificationPoolUser = new HashSet<NotificationPoolUser>();
            this.NotificationRule = new HashSet<NotificationRule>();
            this.OtherAlarmHandlingLog = new HashSet<OtherAlarmHandlingLog>();
            this.PoolRoleParsedFile = new HashSet<PoolRoleParsedFile>();
            this.PoolRoleUser = new HashSet<PoolRoleUser>();
            this.Rank = new HashSet<Rank>();
            this.Request = new HashSet<Request>();
            this.SiteAudit = new HashSet<SiteAudit>();
            this.SiteComment = new HashSet<SiteComment>();
            this.SiteProblemFile = new HashSet<SiteProblemFile>();
            this.SiteVisit = new HashSet<SiteVisit>();
            this.User1 = new HashSet<User>();
            this.User11 = new HashSet<User>();
            this.UserActionNote = new HashSet<UserActionNote>();
            this.UserInterventionNote = new HashSet<UserInterventionNote>();
            this.UserTemplate = new HashSet<UserTemplate>();
            this.UserTemplate1 = new HashSet<UserTemplate>();
            this.VIPSiteUsers = new HashSet<VIPSiteUsers>();
        }

        /// <summary>
        /// A long, as are the UserId fields on UserActionNote, UserTemplate and VIPSiteUsers, so
        /// ids above int's 2,147,483,647 still fit.
        /// </summary>
        public long UserId { get; set; }
        public string FullName { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public string SecondaryPhoneNumber { get; set; }
        public string EmployeeId { get; set; }
        public string Email { get; set; }
        public Nullable<System.DateTime> LastLoginDate { get; set; }
        /// <summary>
        /// A byte from 0 to 255 that matches UserTypeEnum.UserTypeId in type, just as
        /// UserHoldingStatusId matches UserHoldingStatusEnum.UserHoldingStatusId.
        /// </summary>
        public byte UserTypeId { get; set; }
        public string Description { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public byte UserHoldingStatusId { get; set; }
        public string PinCode { get; set; }
        public Nullable<System.DateTime> LastRequestDateTime { get; set; }
        /// <summary>
        /// Nullable, so a user can hold no token at all.
        /// </summary>
        public Nullable<System.Guid> MobileToken { get; set; }
        /// <summary>
        /// An int?, so null and 0 are distinct values, and code that reads it must handle both.
        /// </summary>
        public Nullable<int> FailedTrials { get; set; }
        public Nullable<long> LastUSSDRequestId { get; set; }
        /// <summary>
        /// CreatedUserId and UpdatedUserId are long? and may be null, while CreationDate is
        /// required; UpdateDate is nullable like UpdatedUserId.
        /// </summary>
        public Nullable<long> CreatedUserId { get; set; }
        /// <summary>
        /// A non-nullable DateTime holds DateTime.MinValue until it is set.
        /// </summary>
        public System.DateTime CreationDate { get; set; }
        public Nullable<long> UpdatedUserId { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        /// <summary>
        /// A bool, so it is false on a new instance.
        /// </summary>
        public bool IsMobileAccess { get; set; }
        public string MobileVerificationPinCode { get; set; }
        public byte DeleteStatus { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the span may be open.
        /// </summary>
        public Nullable<System.DateTime> EmploymentStartDate { get; set; }
        public Nullable<System.DateTime> EmploymentEndDate { get; set; }
        /// <summary>
        /// Optional, so a user may have no Company.
        /// </summary>
        public Nullable<int> CompanyId { get; set; }

        public virtual ICollection<Action> Action { get; set; }
        public virtual ICollection<Chart> Chart { get; set; }
        public virtual ICollection<ChartDashboard> ChartDashboard { get; set; }
        public virtual ICollection<ChartUser> ChartUser { get; set; }
        public virtual Company Company { get; set; }
        public virtual ICollection<Contractor> Contractor { get; set; }
        public virtual ICollection<Coordinator> Coordinator { get; set; }
        public virtual ICollection<Counter> Counter { get; set; }
        public virtual ICollection<CounterReport> CounterReport { get; set; }
        public virtual ICollection<CounterReportDashboard> CounterReportDashboard { get; set; }
        public virtual ICollection<CounterReportUser> CounterReportUser { get; set; }
        public virtual ICollection<CounterUser> CounterUser { get; set; }
        public virtual ICollection<Dashboard> Dashboard { get; set; }
        public virtual ICollection<FailedRequest> FailedRequest { get; set; }
        public virtual ICollection<GISPreferredUserTemplate> GISPreferredUserTemplate { get; set; }
        public virtual ICollection<GISTemplate> GISTemplate { get; set; }
        public virtual ICollection<Intervention> Intervention { get; set; }
        /// <summary>
        /// Intervention and Intervention1 are both collections of Intervention, each standing for a
        /// different relation, and adding to the wrong one still compiles.
        /// </summary>
        public virtual ICollection<Intervention> Intervention1 { get; set; }
        public virtual ICollection<InterventionHandlingLog> InterventionHandlingLog { get; set; }
        public virtual ICollection<Notification> Notification { get; set; }
        public virtual ICollection<NotificationLocation> NotificationLocation { get; set; }
        public virtual ICollection<NotificationLocationPoolAdmin> NotificationLocationPoolAdmin { get; set; }
        public virtual ICollection<NotificationPoolUser> NotificationPoolUser { get; set; }
        public virtual ICollection<NotificationRule> NotificationRule { get; set; }
        public virtual ICollection<OtherAlarmHandlingLog> OtherAlarmHandlingLog { get; set; }
        public virtual ICollection<PoolRoleParsedFile> PoolRoleParsedFile { get; set; }
        public virtual ICollection<PoolRoleUser> PoolRoleUser { get; set; }
        public virtual ICollection<Rank> Rank { get; set; }
        public virtual ICollection<Request> Request { get; set; }
        public virtual ICollection<SiteAudit> SiteAudit { get; set; }
        public virtual ICollection<SiteComment> SiteComment { get; set; }
        public virtual ICollection<SiteProblemFile> SiteProblemFile { get; set; }
        public virtual ICollection<SiteVisit> SiteVisit { get; set; }
        /// <summary>
        /// C# bars a member named like its type, so the self-links are numbered: User1 and User11
        /// are collections of User, and User2 and User3 are single User references. The numbers say
        /// nothing about which relation each one holds.
        /// </summary>
        public virtual ICollection<User> User1 { get; set; }
        public virtual User User2 { get; set; }
        public virtual ICollection<User> User11 { get; set; }
        public virtual User User3 { get; set; }
        public virtual UserHoldingStatusEnum UserHoldingStatusEnum { get; set; }
        public virtual UserTypeEnum UserTypeEnum { get; set; }
        public virtual ICollection<UserActionNote> UserActionNote { get; set; }
        public virtual ICollection<UserInterventionNote> UserInterventionNote { get; set; }
        /// <summary>
        /// UserTemplate and UserTemplate1 are both UserTemplate collections; UserTemplate itself
        /// carries two User links, User and User1, next to UserId and CreatorUserId.
        /// </summary>
        public virtual ICollection<UserTemplate> UserTemplate { get; set; }
        public virtual ICollection<UserTemplate> UserTemplate1 { get; set; }
        public virtual ICollection<VIPSiteUsers> VIPSiteUsers { get; set; }
    }
}
