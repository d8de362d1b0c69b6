/*
 * Named area with an int id; it holds a collection of Region records, created empty in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Area
    {
        public Area()
        {
            this.Region = new HashSet<Region>();
        }

        public int AreaId { get; set; }
        public string Name { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Region> Region { get; set; }
    }
}
