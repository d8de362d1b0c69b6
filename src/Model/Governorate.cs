/*
 * Holds one governorate with its cities and an optional rank. RankId is nullable, so a governorate
 * may have no rank. The city set starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Governorate
    {
        public Governorate()
        {
            this.City = new HashSet<City>();
        }
    
        public int GovernorateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Nullable<int> RankId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<City> City { get; set; }
        public virtual Rank Rank { get; set; }
    }
}
