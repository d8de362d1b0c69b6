/*
 * Records one urgent plan for an action, keyed by a long id and tied to a long ActionId, with all
 * of its details held as free text.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class UrgentActionPlan
    {
        public long UrgentActionPlanId { get; set; }
        public long ActionId { get; set; }
        public string Impact { get; set; }
        public string RequestingTeam { get; set; }
        public string ImpactedTeamList { get; set; }
        public string ContactPerson { get; set; }
        public string ContactNumber { get; set; }
        public string TonightsUrgentAction { get; set; }
        public string Action { get; set; }
        public string Reason { get; set; }
        public string Access { get; set; }
        public string Time { get; set; }
        public string Notes { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        /// <summary>
        /// Named Action1 because the string property Action already uses that name, and C# allows
        /// only one member per name in a class.
        /// </summary>
        public virtual Action Action1 { get; set; }
    }
}
