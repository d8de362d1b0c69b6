/*
 * Holds one named zone of a dashboard, with a Path string and its column details. The details set
 * starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class DashboardZone
    {
        public DashboardZone()
        {
            this.DashboardZoneDetails = new HashSet<DashboardZoneDetails>();
        }
    
        /// <summary>
        /// A byte key, so only values 0 to 255 fit; DashboardZoneDetails stores it with the same
        /// byte type.
        /// </summary>
        public byte DashboardZoneId { get; set; }
        public int DashboardId { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Dashboard Dashboard { get; set; }
        public virtual ICollection<DashboardZoneDetails> DashboardZoneDetails { get; set; }
    }
}
