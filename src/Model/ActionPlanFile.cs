/*
 * One row of the file identified by ParsedFileId, located by RowIndex, with every field, including
 * the planned dates and the business impact flag, kept as a raw string. Many columns match
 * ActionPlan property names, but ApprovalStatus stands against ApprovalStatusId and PortablePhone
 * against portablePhone, and the text values must be converted before they can fill ActionPlan's
 * typed fields.
 */
namespace EquationBuilderTest.Model
{
    public class ActionPlanFile
    {
        public long ActionPlanFileId { get; set; }
        public long ParsedFileId { get; set; }
        public int RowIndex { get; set; }
        public string Number { get; set; }
        public string ApprovalStatus { get; set; }
        public string RequestedBy { get; set; }
        public string MobPM { get; set; }
        public string PortablePhone { get; set; }
        public string BriefDescription { get; set; }
        public string Description { get; set; }
        public string MobClearImpact { get; set; }
        public string MobSystemImpact { get; set; }
        public string MobAccess { get; set; }
        public string MobCustomerImpact { get; set; }
        public string MobBusinessImpact { get; set; }
        public string MobKindImpact { get; set; }
        public string MobRepetitiveAction { get; set; }
        public string PlannedStart { get; set; }
        public string PlannedEnd { get; set; }
        public string MobSites { get; set; }

        public virtual ParsedFiles ParsedFiles { get; set; }
    }
}
