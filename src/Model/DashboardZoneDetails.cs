/*
 * Stores one column name for a dashboard zone; DashboardZoneId is a byte to match the zone's own
 * key type.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class DashboardZoneDetails
    {
        public int DashboardZoneDetailsId { get; set; }
        public byte DashboardZoneId { get; set; }
        public string ColumnName { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual DashboardZone DashboardZone { get; set; }
    }
}
