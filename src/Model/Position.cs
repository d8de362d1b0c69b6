/*
 * Describes a position with a title and an icon path, and starts an empty set of sites. Unlike
 * most records here, its creation date and delete status are nullable.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Position
    {
        public Position()
        {
            this.Site = new HashSet<Site>();
        }
    
        public int PositionId { get; set; }
        public string Title { get; set; }
        public string IconPath { get; set; }
        public Nullable<System.DateTime> CreationDate { get; set; }
        public Nullable<byte> DeleteStatus { get; set; }
    
        public virtual ICollection<Site> Site { get; set; }
    }
}
