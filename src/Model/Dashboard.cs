/*
 * Holds one user's dashboard and its zones. The constructor creates the zone set empty, so zones
 * can be added to a new dashboard without a null check.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Dashboard
    {
        public Dashboard()
        {
            this.DashboardZone = new HashSet<DashboardZone>();
        }
    
        public int DashboardId { get; set; }
        public long UserId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual User User { get; set; }
        public virtual ICollection<DashboardZone> DashboardZone { get; set; }
    }
}
