/*
 * Describes a team with its type, name and description, plus the pools, sites, cells, mail
 * addresses and mobile numbers linked to it. The constructor gives every collection an empty set,
 * so callers can add items to a new team straight away.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Team
    {
        /// <summary>
        /// The setters stay public, so a caller can still replace one of these sets, or set it to
        /// null, after construction.
        /// </summary>
        public Team()
        {
            this.Pool = new HashSet<Pool>();
            this.Site = new HashSet<Site>();
            this.Site1 = new HashSet<Site>();
            this.TeamMail = new HashSet<TeamMail>();
            this.TeamMobile = new HashSet<TeamMobile>();
            this.ThreeGCell = new HashSet<ThreeGCell>();
            this.ThreeGCell1 = new HashSet<ThreeGCell>();
            this.TwoGCell = new HashSet<TwoGCell>();
            this.TwoGCell1 = new HashSet<TwoGCell>();
        }

        public int TeamId { get; set; }
        public int TeamTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A non-nullable DateTime holds DateTime.MinValue until it is set.
        /// </summary>
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Pool> Pool { get; set; }
        public virtual ICollection<Site> Site { get; set; }
        /// <summary>
        /// Site and Site1 are both Site collections, as are the paired ThreeGCell and TwoGCell
        /// sets, so the compiler cannot tell them apart; know which relation each one carries
        /// before adding to it.
        /// </summary>
        public virtual ICollection<Site> Site1 { get; set; }
        public virtual TeamType TeamType { get; set; }
        public virtual ICollection<TeamMail> TeamMail { get; set; }
        public virtual ICollection<TeamMobile> TeamMobile { get; set; }
        public virtual ICollection<ThreeGCell> ThreeGCell { get; set; }
        public virtual ICollection<ThreeGCell> ThreeGCell1 { get; set; }
        public virtual ICollection<TwoGCell> TwoGCell { get; set; }
        public virtual ICollection<TwoGCell> TwoGCell1 { get; set; }

    }
}
