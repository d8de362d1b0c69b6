/*
 * Holds per-site RNC data. Unlike RNCFile, the cell counts and RncId here are nullable ints, so
 * missing values stay null instead of being kept as text.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class RncSite
    {
        public int RncSiteId { get; set; }
        public int SiteId { get; set; }
        public Nullable<int> TotalNumberOfCells { get; set; }
        public string SiteFunction { get; set; }
        public Nullable<int> RncId { get; set; }
        public string OperationalZone { get; set; }
        public Nullable<int> TotalFirstCarrier { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Site Site { get; set; }
    }
}
