/*
 * Places a region under one area and starts empty sets of its sites and its ThreeGCell and
 * TwoGCell objects.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Region
    {
        public Region()
        {
            this.Site = new HashSet<Site>();
            this.ThreeGCell = new HashSet<ThreeGCell>();
            this.TwoGCell = new HashSet<TwoGCell>();
        }
    
        public int RegionId { get; set; }
        /// <summary>
        /// AreaId is a non-nullable int, so a region whose area was never set reads 0 rather than
        /// having no area.
        /// </summary>
        public int AreaId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Area Area { get; set; }
        public virtual ICollection<Site> Site { get; set; }
        public virtual ICollection<ThreeGCell> ThreeGCell { get; set; }
        public virtual ICollection<TwoGCell> TwoGCell { get; set; }
    }
}
