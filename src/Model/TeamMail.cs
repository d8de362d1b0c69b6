/*
 * Stores one email address for a team, linked by TeamId, an int that matches Team.TeamId.
 */
using System;

namespace EquationBuilderTest.Model
{
    public  class TeamMail
    {
        public int TeamMailId { get; set; }
        public int TeamId { get; set; }
        public string Email { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Team Team { get; set; }
    }
}
