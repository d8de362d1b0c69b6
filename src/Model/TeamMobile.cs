/*
 * Stores one mobile number for a team as text, so leading zeros or a plus sign are kept, linked by
 * TeamId to Team.TeamId.
 */
using System;

namespace EquationBuilderTest.Model
{
    public  class TeamMobile
    {
        public int TeamMobileId { get; set; }
        public int TeamId { get; set; }
        public string MobileNumber { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Team Team { get; set; }
    }
}
