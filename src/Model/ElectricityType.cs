/*
 * Lookup row with a Title for one electricity type and the sites of that type; the site set starts
 * empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class ElectricityType
    {
        public ElectricityType()
        {
            this.Site = new HashSet<Site>();
        }
    
        public int ElectricityTypeId { get; set; }
        public string Title { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Site> Site { get; set; }
    }
}
