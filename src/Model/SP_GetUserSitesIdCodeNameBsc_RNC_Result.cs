/*
 * Holds one result row: a site's id, code and name, its BSC_RNC text, and an optional status id.
 */
namespace EquationBuilderTest.Model
{
    public class SP_GetUserSitesIdCodeNameBsc_RNC_Result
    {
        public int SiteId { get; set; }
        public string SiteCode { get; set; }
        public string Name { get; set; }
        public string BSC_RNC { get; set; }
        public int? SiteStatusId { get; set; }
    }
}
