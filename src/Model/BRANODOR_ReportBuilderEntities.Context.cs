/*
 * Maps the report-builder database for Entity Framework 6 in database-first form. A single
 * DbContext exposes one DbSet per mapped entity and wraps seven function imports as ordinary
 * methods. The model comes from the designer metadata named in the connection string, not from
 * code, so the context refuses to build a Code First model. Each function wrapper follows the same
 * path: it turns every argument into an ObjectParameter, using a typed null when the argument is
 * missing, and hands the set to the underlying ObjectContext, which runs the import of that name.
 * Six wrappers return ObjectResult sequences, and the simple-counter wrapper runs as a command and
 * also takes a caller-built ObjectParameter.
 */
namespace EquationBuilderTest.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Each instance keeps its own change tracker and connection state. A DbContext is not safe to
    /// share across threads, so create one context per unit of work and dispose it when done. Any
    /// ObjectResult obtained from it must be fully read before disposal.
    /// </summary>
    public class BRANODOR_ReportBuilderEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look this key up among the application's
        /// configured connection strings, and it throws if the entry is absent instead of treating
        /// the text as a database name. That entry must also carry the model metadata, because
        /// OnModelCreating forbids building the model from code.
        /// </summary>
        public BRANODOR_ReportBuilderEntities()
            : base("name=BRANODOR_ReportBuilderEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model by Code First
        /// convention. That happens when the connection string carries no EDMX metadata, so
        /// reaching this method means the configuration is wrong for a database-first context.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing UnintentionalCodeFirstException makes that misconfiguration fail at once,
            // on first use of the context. Without it, a model guessed from class shapes could
            // silently disagree with the real tables and mappings.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext finds these public settable DbSet properties during construction and assigns
        /// them, so they are not null on a live context. They are virtual so a subclass or test
        /// double can replace a set. Each element type must belong to the mapped model; using a set
        /// whose type is missing from the EDMX throws when the set is queried.
        /// </summary>
        public virtual DbSet<AccessTypeEnum> AccessTypeEnum { get; set; }
        /// <summary>
        /// Types declared in this namespace are looked up before those brought in by the using
        /// System directive. So an Action type in EquationBuilderTest.Model takes precedence over
        /// System.Action here, and moving the usings or the entity would change what this name
        /// resolves to.
        /// </summary>
        public virtual DbSet<Action> Action { get; set; }
        public virtual DbSet<ActionEnum> ActionEnum { get; set; }
        public virtual DbSet<ActionPlan> ActionPlan { get; set; }
        public virtual DbSet<ActionPlanFile> ActionPlanFile { get; set; }
        public virtual DbSet<ActionSiteNotFound> ActionSiteNotFound { get; set; }
        public virtual DbSet<ActionStatusEnum> ActionStatusEnum { get; set; }
        public virtual DbSet<ActionTypeEnum> ActionTypeEnum { get; set; }
        public virtual DbSet<ActionUploadFile> ActionUploadFile { get; set; }
        public virtual DbSet<AlarmCategory> AlarmCategory { get; set; }
        public virtual DbSet<AlarmTypeEnum> AlarmTypeEnum { get; set; }
        public virtual DbSet<Alert> Alert { get; set; }
        public virtual DbSet<AlertBrandEnum> AlertBrandEnum { get; set; }
        public virtual DbSet<Answer> Answer { get; set; }
        public virtual DbSet<ApprovalStatusEnum> ApprovalStatusEnum { get; set; }
        public virtual DbSet<Area> Area { get; set; }
        public virtual DbSet<AssignedTeamReplyStatusEnum> AssignedTeamReplyStatusEnum { get; set; }
        public virtual DbSet<AttributeEnum> AttributeEnum { get; set; }
        public virtual DbSet<AttributeTypeEnum> AttributeTypeEnum { get; set; }
        public virtual DbSet<AuthoritySubTypeEnum> AuthoritySubTypeEnum { get; set; }
        public virtual DbSet<AuthorityTypeEnum> AuthorityTypeEnum { get; set; }
        public virtual DbSet<BorderSiteFile> BorderSiteFile { get; set; }
        public virtual DbSet<Brand> Brand { get; set; }
        public virtual DbSet<BSCFile> BSCFile { get; set; }
        public virtual DbSet<BscSite> BscSite { get; set; }
        public virtual DbSet<BTSFile> BTSFile { get; set; }
        public virtual DbSet<BtsSite> BtsSite { get; set; }
        public virtual DbSet<CameraType> CameraType { get; set; }
        public virtual DbSet<Chart> Chart { get; set; }
        public virtual DbSet<ChartAttribute> ChartAttribute { get; set; }
        public virtual DbSet<ChartCounter> ChartCounter { get; set; }
        public virtual DbSet<ChartDashboard> ChartDashboard { get; set; }
        public virtual DbSet<ChartDashboardAttribute> ChartDashboardAttribute { get; set; }
        public virtual DbSet<ChartDashboardCounter> ChartDashboardCounter { get; set; }
        public virtual DbSet<ChartPool> ChartPool { get; set; }
        public virtual DbSet<ChartTypeEnum> ChartTypeEnum { get; set; }
        public virtual DbSet<ChartUser> ChartUser { get; set; }
        public virtual DbSet<City> City { get; set; }
        public virtual DbSet<ClearanceStatusEnum> ClearanceStatusEnum { get; set; }
        public virtual DbSet<Company> Company { get; set; }
        public virtual DbSet<ComplexCounterOptionEnum> ComplexCounterOptionEnum { get; set; }
        public virtual DbSet<ComponentEnum> ComponentEnum { get; set; }
        public virtual DbSet<ComponentSettingEnum> ComponentSettingEnum { get; set; }
        public virtual DbSet<ComponentSettingKeyEnum> ComponentSettingKeyEnum { get; set; }
        public virtual DbSet<ComponentSettingKeyValueEnum> ComponentSettingKeyValueEnum { get; set; }
        public virtual DbSet<Contract> Contract { get; set; }
        public virtual DbSet<Contractor> Contractor { get; set; }
        public virtual DbSet<ContractorAuthorityEnum> ContractorAuthorityEnum { get; set; }
        public virtual DbSet<ContractorCompany> ContractorCompany { get; set; }
        public virtual DbSet<Coordinator> Coordinator { get; set; }
        public virtual DbSet<CoordinatorTypeEnum> CoordinatorTypeEnum { get; set; }
        public virtual DbSet<Counter> Counter { get; set; }
        public virtual DbSet<CounterAggregationFunctionEnum> CounterAggregationFunctionEnum { get; set; }
        public virtual DbSet<CounterOperationEnum> CounterOperationEnum { get; set; }
        public virtual DbSet<CounterPool> CounterPool { get; set; }
        public virtual DbSet<CounterReport> CounterReport { get; set; }
        public virtual DbSet<CounterReportAttribute> CounterReportAttribute { get; set; }
        public virtual DbSet<CounterReportCounter> CounterReportCounter { get; set; }
        public virtual DbSet<CounterReportDashboard> CounterReportDashboard { get; set; }
        public virtual DbSet<CounterReportDashboardAttribute> CounterReportDashboardAttribute { get; set; }
        public virtual DbSet<CounterReportDashboardCounter> CounterReportDashboardCounter { get; set; }
        public virtual DbSet<CounterReportDateTimeOptionEnum> CounterReportDateTimeOptionEnum { get; set; }
        public virtual DbSet<CounterReportExport> CounterReportExport { get; set; }
        public virtual DbSet<CounterReportExportAttribute> CounterReportExportAttribute { get; set; }
        public virtual DbSet<CounterReportExportAttributeFilteration> CounterReportExportAttributeFilteration { get; set; }
        public virtual DbSet<CounterReportExportCounter> CounterReportExportCounter { get; set; }
        public virtual DbSet<CounterReportExportCounterFilteration> CounterReportExportCounterFilteration { get; set; }
        public virtual DbSet<CounterReportExportLog> CounterReportExportLog { get; set; }
        public virtual DbSet<CounterReportExportStatusEnum> CounterReportExportStatusEnum { get; set; }
        public virtual DbSet<CounterReportFileFormatEnum> CounterReportFileFormatEnum { get; set; }
        public virtual DbSet<CounterReportOptionEnum> CounterReportOptionEnum { get; set; }
        public virtual DbSet<CounterReportPool> CounterReportPool { get; set; }
        public virtual DbSet<CounterReportScheduleOptionEnum> CounterReportScheduleOptionEnum { get; set; }
        public virtual DbSet<CounterReportUser> CounterReportUser { get; set; }
        public virtual DbSet<CounterTypeEnum> CounterTypeEnum { get; set; }
        public virtual DbSet<CounterUser> CounterUser { get; set; }
        public virtual DbSet<CreationTypeEnum> CreationTypeEnum { get; set; }
        public virtual DbSet<Dashboard> Dashboard { get; set; }
        public virtual DbSet<DashboardZone> DashboardZone { get; set; }
        public virtual DbSet<DashboardZoneDetails> DashboardZoneDetails { get; set; }
        public virtual DbSet<DataTypeEnum> DataTypeEnum { get; set; }
        public virtual DbSet<DepartureRequestStatusEnum> DepartureRequestStatusEnum { get; set; }
        public virtual DbSet<EditModeEnum> EditModeEnum { get; set; }
        public virtual DbSet<ElectricityType> ElectricityType { get; set; }
        public virtual DbSet<EntityAttributeEnum> EntityAttributeEnum { get; set; }
        public virtual DbSet<EntityAttributePoolCategoryEnum> EntityAttributePoolCategoryEnum { get; set; }
        public virtual DbSet<EntityEnum> EntityEnum { get; set; }
        public virtual DbSet<FailedParsingRecord> FailedParsingRecord { get; set; }
        public virtual DbSet<FailedRequest> FailedRequest { get; set; }
        public virtual DbSet<FailureReasonEnum> FailureReasonEnum { get; set; }
        public virtual DbSet<FaxReport> FaxReport { get; set; }
        public virtual DbSet<FieldValueTypeEnum> FieldValueTypeEnum { get; set; }
        public virtual DbSet<FileExtensionEnum> FileExtensionEnum { get; set; }
        public virtual DbSet<FileTemplateAttributeEnum> FileTemplateAttributeEnum { get; set; }
        public virtual DbSet<FileTemplateAttributeTypeEnum> FileTemplateAttributeTypeEnum { get; set; }
        public virtual DbSet<FileTemplateEnum> FileTemplateEnum { get; set; }
        public virtual DbSet<FileTemplateFileTypeEnum> FileTemplateFileTypeEnum { get; set; }
        public virtual DbSet<FileUploadSourceEnum> FileUploadSourceEnum { get; set; }
        public virtual DbSet<FYIMailFieldsEnum> FYIMailFieldsEnum { get; set; }
        public virtual DbSet<FYIMailTemplateEnum> FYIMailTemplateEnum { get; set; }
        public virtual DbSet<FYIMailTemplateField> FYIMailTemplateField { get; set; }
        public virtual DbSet<GISPreferredUserTemplate> GISPreferredUserTemplate { get; set; }
        public virtual DbSet<GISSearchingField> GISSearchingField { get; set; }
        public virtual DbSet<GISTemplate> GISTemplate { get; set; }
        public virtual DbSet<GISTemplateFieldValue> GISTemplateFieldValue { get; set; }
        public virtual DbSet<Governorate> Governorate { get; set; }
        public virtual DbSet<Guard> Guard { get; set; }
        public virtual DbSet<GuardContract> GuardContract { get; set; }
        public virtual DbSet<GuardTypeEnum> GuardTypeEnum { get; set; }
        public virtual DbSet<Incident> Incident { get; set; }
        public virtual DbSet<IncidentFile> IncidentFile { get; set; }
        public virtual DbSet<IncidentStatusEnum> IncidentStatusEnum { get; set; }
        public virtual DbSet<IncidentTypeEnum> IncidentTypeEnum { get; set; }
        public virtual DbSet<Intervention> Intervention { get; set; }
        public virtual DbSet<InterventionHandlingLog> InterventionHandlingLog { get; set; }
        public virtual DbSet<InterventionStatusEnum> InterventionStatusEnum { get; set; }
        public virtual DbSet<InterventionStatusGroupEnum> InterventionStatusGroupEnum { get; set; }
        public virtual DbSet<InterventionUploadFile> InterventionUploadFile { get; set; }
        public virtual DbSet<LogSpCleaningDataLogs> LogSpCleaningDataLogs { get; set; }
        public virtual DbSet<MissingSite> MissingSite { get; set; }
        public virtual DbSet<NodeBFile> NodeBFile { get; set; }
        public virtual DbSet<NodebSite> NodebSite { get; set; }
        public virtual DbSet<Notification> Notification { get; set; }
        public virtual DbSet<NotificationLocation> NotificationLocation { get; set; }
        public virtual DbSet<NotificationLocationPool> NotificationLocationPool { get; set; }
        public virtual DbSet<NotificationLocationPoolAdmin> NotificationLocationPoolAdmin { get; set; }
        public virtual DbSet<NotificationPool> NotificationPool { get; set; }
        public virtual DbSet<NotificationPoolUser> NotificationPoolUser { get; set; }
        public virtual DbSet<NotificationRule> NotificationRule { get; set; }
        public virtual DbSet<NotificationRuleActionType> NotificationRuleActionType { get; set; }
        public virtual DbSet<NotificationRuleNotificationType> NotificationRuleNotificationType { get; set; }
        public virtual DbSet<NotificationRuleRequestType> NotificationRuleRequestType { get; set; }
        public virtual DbSet<NotificationRuleSiteCode> NotificationRuleSiteCode { get; set; }
        public virtual DbSet<NotificationTypeEnum> NotificationTypeEnum { get; set; }
        public virtual DbSet<Office> Office { get; set; }
        public virtual DbSet<OperatorEnum> OperatorEnum { get; set; }
        public virtual DbSet<OtherAlarmHandlingLog> OtherAlarmHandlingLog { get; set; }
        public virtual DbSet<OtherAlarmStatusEnum> OtherAlarmStatusEnum { get; set; }
        public virtual DbSet<OtherAlarmType> OtherAlarmType { get; set; }
        public virtual DbSet<PairedServer> PairedServer { get; set; }
        public virtual DbSet<ParsedFileError> ParsedFileError { get; set; }
        public virtual DbSet<ParsedFileException> ParsedFileException { get; set; }
        public virtual DbSet<ParsedFiles> ParsedFiles { get; set; }
        public virtual DbSet<ParsedFileStatusEnum> ParsedFileStatusEnum { get; set; }
        public virtual DbSet<ParsedFileTypeEnum> ParsedFileTypeEnum { get; set; }
        public virtual DbSet<Pool> Pool { get; set; }
        public virtual DbSet<PoolCategoryEnum> PoolCategoryEnum { get; set; }
        public virtual DbSet<PoolRole> PoolRole { get; set; }
        public virtual DbSet<PoolRoleBrand> PoolRoleBrand { get; set; }
        public virtual DbSet<PoolRoleBSC_RNC> PoolRoleBSC_RNC { get; set; }
        public virtual DbSet<PoolRoleParsedFile> PoolRoleParsedFile { get; set; }
        public virtual DbSet<PoolRolePrivilegeAction> PoolRolePrivilegeAction { get; set; }
        public virtual DbSet<PoolRoleSite> PoolRoleSite { get; set; }
        public virtual DbSet<PoolRoleTypeEnum> PoolRoleTypeEnum { get; set; }
        public virtual DbSet<PoolRoleUser> PoolRoleUser { get; set; }
        public virtual DbSet<Position> Position { get; set; }
        public virtual DbSet<PredefinedAnswer> PredefinedAnswer { get; set; }
        public virtual DbSet<PrivilegeAction> PrivilegeAction { get; set; }
        public virtual DbSet<PrivilegeEnum> PrivilegeEnum { get; set; }
        public virtual DbSet<Quarter> Quarter { get; set; }
        public virtual DbSet<QuarterContractGuard> QuarterContractGuard { get; set; }
        public virtual DbSet<QuarterNumberEnum> QuarterNumberEnum { get; set; }
        public virtual DbSet<QuarterStatusEnum> QuarterStatusEnum { get; set; }
        public virtual DbSet<Question> Question { get; set; }
        public virtual DbSet<QuestionAnswer> QuestionAnswer { get; set; }
        public virtual DbSet<QuestionTypeEnum> QuestionTypeEnum { get; set; }
        public virtual DbSet<Rank> Rank { get; set; }
        public virtual DbSet<ReceivedMail> ReceivedMail { get; set; }
        public virtual DbSet<ReceivedMailStatusEnum> ReceivedMailStatusEnum { get; set; }
        public virtual DbSet<ReceivedSMS> ReceivedSMS { get; set; }
        public virtual DbSet<ReceivedSMSStatusEnum> ReceivedSMSStatusEnum { get; set; }
        public virtual DbSet<Region> Region { get; set; }
        public virtual DbSet<Request> Request { get; set; }
        public virtual DbSet<RequestApprovalStatusEnum> RequestApprovalStatusEnum { get; set; }
        public virtual DbSet<RequestTypeEnum> RequestTypeEnum { get; set; }
        public virtual DbSet<RNCFile> RNCFile { get; set; }
        public virtual DbSet<RncSite> RncSite { get; set; }
        public virtual DbSet<SalaryTypeEnum> SalaryTypeEnum { get; set; }
        public virtual DbSet<SecType> SecType { get; set; }
        public virtual DbSet<SecurityCompanies> SecurityCompanies { get; set; }
        public virtual DbSet<SecurityType> SecurityType { get; set; }
        public virtual DbSet<SentMail> SentMail { get; set; }
        public virtual DbSet<SentMailStatusEnum> SentMailStatusEnum { get; set; }
        public virtual DbSet<SentSMS> SentSMS { get; set; }
        public virtual DbSet<SentSMSRequest> SentSMSRequest { get; set; }
        public virtual DbSet<SentSMSStatusEnum> SentSMSStatusEnum { get; set; }
        public virtual DbSet<SentSMSTypeEnum> SentSMSTypeEnum { get; set; }
        public virtual DbSet<SettingEnum> SettingEnum { get; set; }
        public virtual DbSet<SettingKeyEnum> SettingKeyEnum { get; set; }
        public virtual DbSet<SeverityEnum> SeverityEnum { get; set; }
        public virtual DbSet<SeverityTypeEnum> SeverityTypeEnum { get; set; }
        public virtual DbSet<SharedSiteCompanyEnum> SharedSiteCompanyEnum { get; set; }
        public virtual DbSet<ShiftEnum> ShiftEnum { get; set; }
        public virtual DbSet<SimpleCounterOptionEnum> SimpleCounterOptionEnum { get; set; }
        public virtual DbSet<Site> Site { get; set; }
        public virtual DbSet<SiteAction> SiteAction { get; set; }
        public virtual DbSet<SiteActionThreeGCell> SiteActionThreeGCell { get; set; }
        public virtual DbSet<SiteActionTwoGCell> SiteActionTwoGCell { get; set; }
        public virtual DbSet<SiteAudit> SiteAudit { get; set; }
        public virtual DbSet<SiteAuditCheckListAnswer> SiteAuditCheckListAnswer { get; set; }
        public virtual DbSet<SiteAuditPhoto> SiteAuditPhoto { get; set; }
        public virtual DbSet<SiteComment> SiteComment { get; set; }
        public virtual DbSet<SiteCoordinatorHistory> SiteCoordinatorHistory { get; set; }
        public virtual DbSet<SiteFile> SiteFile { get; set; }
        public virtual DbSet<SiteImportance> SiteImportance { get; set; }
        public virtual DbSet<SiteMasterTypeEnum> SiteMasterTypeEnum { get; set; }
        public virtual DbSet<SiteOwner> SiteOwner { get; set; }
        public virtual DbSet<SiteProblemFile> SiteProblemFile { get; set; }
        public virtual DbSet<SiteProblemFileTypeEnum> SiteProblemFileTypeEnum { get; set; }
        public virtual DbSet<SiteProblemsType> SiteProblemsType { get; set; }
        public virtual DbSet<SiteSharesSiteCompany> SiteSharesSiteCompany { get; set; }
        public virtual DbSet<SiteSite> SiteSite { get; set; }
        public virtual DbSet<SiteStatusEnum> SiteStatusEnum { get; set; }
        public virtual DbSet<SiteTypeEnum> SiteTypeEnum { get; set; }
        public virtual DbSet<SiteUploadFile> SiteUploadFile { get; set; }
        public virtual DbSet<SiteUploadFileTypeEnum> SiteUploadFileTypeEnum { get; set; }
        public virtual DbSet<SiteVisit> SiteVisit { get; set; }
        public virtual DbSet<SOCInterventionStatusEnum> SOCInterventionStatusEnum { get; set; }
        public virtual DbSet<Team> Team { get; set; }
        public virtual DbSet<TeamMail> TeamMail { get; set; }
        public virtual DbSet<TeamMobile> TeamMobile { get; set; }
        public virtual DbSet<TeamType> TeamType { get; set; }
        public virtual DbSet<TextAnswer> TextAnswer { get; set; }
        public virtual DbSet<ThreeGCell> ThreeGCell { get; set; }
        public virtual DbSet<ThreeGCellFile> ThreeGCellFile { get; set; }
        public virtual DbSet<TwoGCell> TwoGCell { get; set; }
        public virtual DbSet<TwoGCellFile> TwoGCellFile { get; set; }
        public virtual DbSet<UrgentActionPlan> UrgentActionPlan { get; set; }
        public virtual DbSet<User> User { get; set; }
        public virtual DbSet<UserActionNote> UserActionNote { get; set; }
        public virtual DbSet<UserHoldingStatusEnum> UserHoldingStatusEnum { get; set; }
        public virtual DbSet<UserInterventionNote> UserInterventionNote { get; set; }
        public virtual DbSet<UserTemplate> UserTemplate { get; set; }
        public virtual DbSet<UserTypeEnum> UserTypeEnum { get; set; }
        public virtual DbSet<VIPSiteUsers> VIPSiteUsers { get; set; }
        public virtual DbSet<ZTE2GCellFile> ZTE2GCellFile { get; set; }
        public virtual DbSet<ZTE2GSiteFile> ZTE2GSiteFile { get; set; }
        public virtual DbSet<ZTENodeBFile> ZTENodeBFile { get; set; }
        public virtual DbSet<ZTERNCFile> ZTERNCFile { get; set; }
    
        /// <summary>
        /// Executes the import at once and returns its rows mapped to
        /// SP_GetCounterReportAttributeData_Result. The rows stream from an open data reader, so
        /// the result can be enumerated only once. Copy it, for example with ToList, before
        /// enumerating it twice or disposing the context. A null id still runs the function, with a
        /// database null argument.
        /// </summary>
        public virtual ObjectResult<SP_GetCounterReportAttributeData_Result> SP_GetCounterReportAttributeData(Nullable<int> counterReportId)
        {
            // The typed-null branch keeps the parameter's CLR type known even without a value. For
            // counterReportId = 42 the parameter carries the boxed int 42. For null it carries no
            // value but is still typed as int, so it goes out as a database null of integer type
            // instead of failing type inference.
            var counterReportIdParameter = counterReportId.HasValue ?
                new ObjectParameter("CounterReportId", counterReportId) :
                new ObjectParameter("CounterReportId", typeof(int));
    
            // The cast exposes the ObjectContext beneath the DbContext, because function imports
            // are executed through ObjectContext.ExecuteFunction. The import name string and the
            // parameter names must equal those declared in the model, or the call throws at run
            // time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetCounterReportAttributeData_Result>("SP_GetCounterReportAttributeData", counterReportIdParameter);
        }
    
        /// <summary>
        /// Takes eight optional inputs and returns one string per row from the import's single
        /// column. None of the inputs is left out when null. Each goes through as a typed database
        /// null, so the function always receives all eight arguments and must itself decide what a
        /// null filter means.
        /// </summary>
        public virtual ObjectResult<string> SP_GetCounterReportAttributeValue(Nullable<int> keyId, string keyValue, Nullable<int> entityAttributeId, Nullable<int> entityAttributeDateTimeId, Nullable<System.DateTime> filterDate, Nullable<System.DateTime> filterEndDate, string siteIds, string userIds)
        {
            // Example: keyId = 3 gives a KeyId parameter holding the boxed int 3. keyId = null
            // gives a KeyId parameter typed int with no value. The same pattern repeats for every
            // nullable int and DateTime below.
            var keyIdParameter = keyId.HasValue ?
                new ObjectParameter("KeyId", keyId) :
                new ObjectParameter("KeyId", typeof(int));
    
            // String arguments use a != null test in place of HasValue, with the same effect. An
            // empty string counts as a value and is passed as is; only null becomes a typed
            // database null, so callers wanting "no filter" must pass null rather than "".
            var keyValueParameter = keyValue != null ?
                new ObjectParameter("KeyValue", keyValue) :
                new ObjectParameter("KeyValue", typeof(string));
    
            var entityAttributeIdParameter = entityAttributeId.HasValue ?
                new ObjectParameter("EntityAttributeId", entityAttributeId) :
                new ObjectParameter("EntityAttributeId", typeof(int));
    
            // EntityAttributeDateTimeId is independent of EntityAttributeId. Either may be null
            // while the other is set, and no rule here ties them together.
            var entityAttributeDateTimeIdParameter = entityAttributeDateTimeId.HasValue ?
                new ObjectParameter("EntityAttributeDateTimeId", entityAttributeDateTimeId) :
                new ObjectParameter("EntityAttributeDateTimeId", typeof(int));
    
            // FilterDate and FilterEndDate are passed separately and unchecked. Nothing here
            // enforces that the start precedes the end, so any ordering rule belongs to the
            // function or to the caller.
            var filterDateParameter = filterDate.HasValue ?
                new ObjectParameter("FilterDate", filterDate) :
                new ObjectParameter("FilterDate", typeof(System.DateTime));
    
            var filterEndDateParameter = filterEndDate.HasValue ?
                new ObjectParameter("FilterEndDate", filterEndDate) :
                new ObjectParameter("FilterEndDate", typeof(System.DateTime));
    
            // siteIds and userIds travel as single strings, not collections. No splitting,
            // trimming or validation happens here, so the caller must format them exactly as the
            // function parses them.
            var siteIdsParameter = siteIds != null ?
                new ObjectParameter("SiteIds", siteIds) :
                new ObjectParameter("SiteIds", typeof(string));
    
            var userIdsParameter = userIds != null ?
                new ObjectParameter("UserIds", userIds) :
                new ObjectParameter("UserIds", typeof(string));
    
            // Eight parameters are handed over in the order they were built. The string result
            // type means each row's single column is materialized as a string, and a database null
            // in that column arrives as a null string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SP_GetCounterReportAttributeValue", keyIdParameter, keyValueParameter, entityAttributeIdParameter, entityAttributeDateTimeIdParameter, filterDateParameter, filterEndDateParameter, siteIdsParameter, userIdsParameter);
        }
    
        /// <summary>
        /// Follows the same steps as SP_GetCounterReportAttributeValue, but it is keyed by a
        /// counter id instead of entity attribute ids. It takes a single DateTimeValue where that
        /// method takes FilterDate, and returns one string per row from the import.
        /// </summary>
        public virtual ObjectResult<string> SP_GetCounterReportComplexCounterValue(Nullable<int> counterId, string keyValue, Nullable<int> entityAttributeDateTimeId, Nullable<System.DateTime> dateTimeValue, Nullable<System.DateTime> filterEndDate, string siteIds, string userIds)
        {
            var counterIdParameter = counterId.HasValue ?
                new ObjectParameter("CounterId", counterId) :
                new ObjectParameter("CounterId", typeof(int));
    
            var keyValueParameter = keyValue != null ?
                new ObjectParameter("KeyValue", keyValue) :
                new ObjectParameter("KeyValue", typeof(string));
    
            var entityAttributeDateTimeIdParameter = entityAttributeDateTimeId.HasValue ?
                new ObjectParameter("EntityAttributeDateTimeId", entityAttributeDateTimeId) :
                new ObjectParameter("EntityAttributeDateTimeId", typeof(int));
    
            // When dateTimeValue is set and filterEndDate is null, the first goes out as a
            // DateTime value and the second as a database null typed DateTime. Any range logic
            // between the two is left to the function.
            var dateTimeValueParameter = dateTimeValue.HasValue ?
                new ObjectParameter("DateTimeValue", dateTimeValue) :
                new ObjectParameter("DateTimeValue", typeof(System.DateTime));
    
            var filterEndDateParameter = filterEndDate.HasValue ?
                new ObjectParameter("FilterEndDate", filterEndDate) :
                new ObjectParameter("FilterEndDate", typeof(System.DateTime));
    
            var siteIdsParameter = siteIds != null ?
                new ObjectParameter("SiteIds", siteIds) :
                new ObjectParameter("SiteIds", typeof(string));
    
            var userIdsParameter = userIds != null ?
                new ObjectParameter("UserIds", userIds) :
                new ObjectParameter("UserIds", typeof(string));
    
            // Seven parameters are passed here. Like the other query wrappers, the command runs
            // during this call, while the rows are read only as the returned ObjectResult is
            // enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SP_GetCounterReportComplexCounterValue", counterIdParameter, keyValueParameter, entityAttributeDateTimeIdParameter, dateTimeValueParameter, filterEndDateParameter, siteIdsParameter, userIdsParameter);
        }
    
        /// <summary>
        /// Returns rows of SP_GetCounterReportKeyValueList_Result for one key attribute id, three
        /// id lists (simple counters, complex counters, entity attributes) and the site and user
        /// filters. Every list is a plain string passed through unchanged, and only null becomes a
        /// database null.
        /// </summary>
        public virtual ObjectResult<SP_GetCounterReportKeyValueList_Result> SP_GetCounterReportKeyValueList(Nullable<int> keyAttributeId, string simpleCounterIds, string complexCounterIds, string entityAttributeIds, string siteIds, string userIds)
        {
            // KeyAttributeId is the only integer input of this import. Each of the other five
            // inputs is a string and uses the reference null test.
            var keyAttributeIdParameter = keyAttributeId.HasValue ?
                new ObjectParameter("KeyAttributeId", keyAttributeId) :
                new ObjectParameter("KeyAttributeId", typeof(int));
    
            var simpleCounterIdsParameter = simpleCounterIds != null ?
                new ObjectParameter("SimpleCounterIds", simpleCounterIds) :
                new ObjectParameter("SimpleCounterIds", typeof(string));
    
            var complexCounterIdsParameter = complexCounterIds != null ?
                new ObjectParameter("ComplexCounterIds", complexCounterIds) :
                new ObjectParameter("ComplexCounterIds", typeof(string));
    
            var entityAttributeIdsParameter = entityAttributeIds != null ?
                new ObjectParameter("EntityAttributeIds", entityAttributeIds) :
                new ObjectParameter("EntityAttributeIds", typeof(string));
    
            var siteIdsParameter = siteIds != null ?
                new ObjectParameter("SiteIds", siteIds) :
                new ObjectParameter("SiteIds", typeof(string));
    
            var userIdsParameter = userIds != null ?
                new ObjectParameter("UserIds", userIds) :
                new ObjectParameter("UserIds", typeof(string));
    
            // The result is read lazily and can be enumerated only once, like the other
            // ObjectResult wrappers.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetCounterReportKeyValueList_Result>("SP_GetCounterReportKeyValueList", keyAttributeIdParameter, simpleCounterIdsParameter, complexCounterIdsParameter, entityAttributeIdsParameter, siteIdsParameter, userIdsParameter);
        }
    
        /// <summary>
        /// Unlike the others, this wrapper uses the non-generic ExecuteFunction. That runs the
        /// import as a command and returns the number of affected rows reported by the database,
        /// not a value read from a result set. simpleCounterValue is created by the caller with the
        /// name and type the import declares, and it is passed through without the null handling
        /// applied to the other inputs.
        /// </summary>
        public virtual int SP_GetCounterReportSimpleCounterValue(Nullable<int> counterId, string keyValue, Nullable<int> entityAttributeDateTimeId, Nullable<System.DateTime> dateTimeValue, Nullable<System.DateTime> filterEndDate, string siteIds, string userIds, ObjectParameter simpleCounterValue)
        {
            var counterIdParameter = counterId.HasValue ?
                new ObjectParameter("CounterId", counterId) :
                new ObjectParameter("CounterId", typeof(int));
    
            var keyValueParameter = keyValue != null ?
                new ObjectParameter("KeyValue", keyValue) :
                new ObjectParameter("KeyValue", typeof(string));
    
            var entityAttributeDateTimeIdParameter = entityAttributeDateTimeId.HasValue ?
                new ObjectParameter("EntityAttributeDateTimeId", entityAttributeDateTimeId) :
                new ObjectParameter("EntityAttributeDateTimeId", typeof(int));
    
            // dateTimeValue and filterEndDate follow the same typed-null rule as in
            // SP_GetCounterReportComplexCounterValue, so both wrappers can be called with
            // identical arguments for a given point in time.
            var dateTimeValueParameter = dateTimeValue.HasValue ?
                new ObjectParameter("DateTimeValue", dateTimeValue) :
                new ObjectParameter("DateTimeValue", typeof(System.DateTime));
    
            var filterEndDateParameter = filterEndDate.HasValue ?
                new ObjectParameter("FilterEndDate", filterEndDate) :
                new ObjectParameter("FilterEndDate", typeof(System.DateTime));
    
            var siteIdsParameter = siteIds != null ?
                new ObjectParameter("SiteIds", siteIds) :
                new ObjectParameter("SiteIds", typeof(string));
    
            var userIdsParameter = userIds != null ?
                new ObjectParameter("UserIds", userIds) :
                new ObjectParameter("UserIds", typeof(string));
    
            // simpleCounterValue goes last, exactly as supplied. If the import declares it as an
            // output parameter, its Value is filled once this call returns, so read it only after
            // the call. The int returned here is the affected-row count and can differ from
            // anything stored in that parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_GetCounterReportSimpleCounterValue", counterIdParameter, keyValueParameter, entityAttributeDateTimeIdParameter, dateTimeValueParameter, filterEndDateParameter, siteIdsParameter, userIdsParameter, simpleCounterValue);
        }
    
        /// <summary>
        /// Returns rows of SP_GetUserSitesIdCodeNameBsc_RNC_Result for one user id. The parameter
        /// name here is written "userId", and it must match this import's declaration exactly as
        /// written. For userId = 12 the parameter carries a boxed long; for null it carries a typed
        /// long database null.
        /// </summary>
        public virtual ObjectResult<SP_GetUserSitesIdCodeNameBsc_RNC_Result> SP_GetUserSitesIdCodeNameBsc_RNC(Nullable<long> userId)
        {
            var userIdParameter = userId.HasValue ?
                new ObjectParameter("userId", userId) :
                new ObjectParameter("userId", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetUserSitesIdCodeNameBsc_RNC_Result>("SP_GetUserSitesIdCodeNameBsc_RNC", userIdParameter);
        }
    
        /// <summary>
        /// Returns one Nullable&lt;long&gt; per row from the import's single column. A row holding
        /// a database null yields a null element instead of being skipped, so callers collecting
        /// these ids must filter or handle nulls.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> SP_GetAllPoolUsersByUserId(Nullable<long> userId)
        {
            var userIdParameter = userId.HasValue ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(long));
    
            // The Nullable<long> element type lets Entity Framework materialize a database null
            // directly. With a plain long, such a row would throw during enumeration instead of
            // producing an element.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("SP_GetAllPoolUsersByUserId", userIdParameter);
        }
    }
}
