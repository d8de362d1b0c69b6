/*
 * Describes a rank with a title, a decimal value, a color string and a creator user id. It starts
 * empty sets of the governorates and sites that reference it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Rank
    {
        public Rank()
        {
            this.Governorate = new HashSet<Governorate>();
            this.Site = new HashSet<Site>();
        }
    
        public int RankId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// A decimal stores values such as 0.1 exactly, so comparing two ranks by value has no
        /// binary rounding error.
        /// </summary>
        public decimal RankValue { get; set; }
        public string Color { get; set; }
        public long CreatorUserId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Governorate> Governorate { get; set; }
        public virtual ICollection<Site> Site { get; set; }
        public virtual User User { get; set; }
    }
}
