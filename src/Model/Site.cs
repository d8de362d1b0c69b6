/*
 * Holds one site record as settable properties with no behavior. SiteId and SiteTypeId are the
 * only non-nullable value types; all other members are Nullable<T> or strings and may be null.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class Site
    {
        public int SiteId { get; set; }
        public string SiteCode { get; set; }
        public string Name { get; set; }
        public string BSC_RNC { get; set; }
        /// <summary>
        /// SiteTypeId is a byte, so it ranges from 0 to 255 and starts at 0 when unset.
        /// </summary>
        public byte SiteTypeId { get; set; }
        public Nullable<int> RegionId { get; set; }
        public Nullable<int> MaintenanceTeamId { get; set; }
        public Nullable<int> SubContractorTeamId { get; set; }
        public Nullable<int> BrandId { get; set; }
        public Nullable<int> SiteStatusId { get; set; }
        /// <summary>
        /// HostSiteId has the same int type as SiteId, but nothing here checks that it refers to an
        /// existing site.
        /// </summary>
        public Nullable<int> HostSiteId { get; set; }
        /// <summary>
        /// Latitude and Longitude are separately nullable, so a site may carry one coordinate
        /// without the other.
        /// </summary>
        public Nullable<double> Latitude { get; set; }
        public Nullable<double> Longitude { get; set; }
        public Nullable<bool> IsBorderSite { get; set; }
        public Nullable<long> CoordinatorId { get; set; }
        public Nullable<byte> CoordinatorShiftId { get; set; }
        public Nullable<long> SupervisorId { get; set; }
        public Nullable<byte> SupervisorShiftId { get; set; }
        public string SN { get; set; }
        public string OMCName { get; set; }
        public Nullable<int> RankId { get; set; }
        public Nullable<int> CityId { get; set; }
        public string Address { get; set; }
        public Nullable<System.DateTime> CWDate { get; set; }
        public Nullable<System.DateTime> FCWDate { get; set; }
        public Nullable<bool> HasCamera { get; set; }
        public Nullable<int> CameraTypeId { get; set; }
        public Nullable<int> SecurityTypeId { get; set; }
        public Nullable<int> PositionId { get; set; }
        public Nullable<int> SecTypeId { get; set; }
        public Nullable<int> ElectricityTypeId { get; set; }
        public Nullable<int> SiteImportanceId { get; set; }
        public Nullable<int> SecurityCompaniesId { get; set; }
        /// <summary>
        /// Both nearest-site ids share SiteId's int type and may each be null on their own.
        /// </summary>
        public Nullable<int> FirstNearestSiteId { get; set; }
        public Nullable<int> SecondNearestSiteId { get; set; }
        public Nullable<int> OfficeId { get; set; }
    }
}
