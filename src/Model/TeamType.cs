/*
 * Names a kind of team and starts its Pool and Team collections as empty sets, so pools and teams
 * of this type can be added without a null check.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public  class TeamType
    {
        public TeamType()
        {
            this.Pool = new HashSet<Pool>();
            this.Team = new HashSet<Team>();
        }

        public int TeamTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Pool> Pool { get; set; }
        public virtual ICollection<Team> Team { get; set; }
    }
}
