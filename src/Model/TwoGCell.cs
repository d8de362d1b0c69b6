/*
 * Describes one cell record with three site ids, optional codes and counts, brand, region, status
 * and two team links, and starts its SiteActionTwoGCell set empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public  class TwoGCell
    {
        public TwoGCell()
        {
            this.SiteActionTwoGCell = new HashSet<SiteActionTwoGCell>();
        }

        public int TwoGCellId { get; set; }
        public string CellName { get; set; }
        /// <summary>
        /// BtsSiteId, CellSiteId and CellBscSiteId are non-nullable ints that read 0 when unset;
        /// only BtsSite and Site appear as navigation properties.
        /// </summary>
        public int BtsSiteId { get; set; }
        public int CellSiteId { get; set; }
        public int CellBscSiteId { get; set; }
        public Nullable<int> LAC { get; set; }
        public Nullable<int> CI { get; set; }
        public Nullable<int> SiteStatusId { get; set; }
        /// <summary>
        /// These counts are int?, so null means no value is held, which is not the same as 0.
        /// </summary>
        public Nullable<int> TotalNumberOfCells { get; set; }
        public Nullable<int> GSM { get; set; }
        public Nullable<int> DCS { get; set; }
        public Nullable<int> TRX { get; set; }
        public Nullable<int> BrandId { get; set; }
        public Nullable<int> RegionId { get; set; }
        public string CellFunction { get; set; }
        public Nullable<int> MaintenanceTeamId { get; set; }
        public Nullable<int> SubContractorTeamId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Brand Brand { get; set; }
        public virtual BtsSite BtsSite { get; set; }
        public virtual Region Region { get; set; }
        public virtual Site Site { get; set; }
        public virtual ICollection<SiteActionTwoGCell> SiteActionTwoGCell { get; set; }
        public virtual SiteStatusEnum SiteStatusEnum { get; set; }
        /// <summary>
        /// Team and Team1 share one type, as do the two nullable team ids, so swapping them still
        /// compiles.
        /// </summary>
        public virtual Team Team { get; set; }
        public virtual Team Team1 { get; set; }
    }
}
