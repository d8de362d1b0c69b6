/*
 * Describes one cell record with its site, optional codes, brand, region, status and two team
 * links, and starts its SiteActionThreeGCell set empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public  class ThreeGCell
    {
        public ThreeGCell()
        {
            this.SiteActionThreeGCell = new HashSet<SiteActionThreeGCell>();
        }

        public int ThreeGCellId { get; set; }
        public string CellName { get; set; }
        /// <summary>
        /// SiteId and CellRncSiteId are plain ints, so an unset one reads 0 rather than null, while
        /// the ids below may be null.
        /// </summary>
        public int SiteId { get; set; }
        public int CellRncSiteId { get; set; }
        public Nullable<int> LAC { get; set; }
        public Nullable<int> CI { get; set; }
        public Nullable<int> SiteStatusId { get; set; }
        public Nullable<int> BrandId { get; set; }
        public Nullable<int> RegionId { get; set; }
        public string CellFunction { get; set; }
        public Nullable<int> MaintenanceTeamId { get; set; }
        public Nullable<int> SubContractorTeamId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Brand Brand { get; set; }
        public virtual Region Region { get; set; }
        public virtual Site Site { get; set; }
        public virtual ICollection<SiteActionThreeGCell> SiteActionThreeGCell { get; set; }
        public virtual SiteStatusEnum SiteStatusEnum { get; set; }
        /// <summary>
        /// Team and Team1 share one type, and MaintenanceTeamId and SubContractorTeamId are both
        /// int?, so nothing here stops the two from being mixed up.
        /// </summary>
        public virtual Team Team { get; set; }
        public virtual Team Team1 { get; set; }
    }
}
