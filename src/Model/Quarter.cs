/*
 * Describes one quarter by name, a byte number id, a start date and a byte status id. It starts an
 * empty set of the guard contracts recorded for it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Quarter
    {
        public Quarter()
        {
            this.QuarterContractGuard = new HashSet<QuarterContractGuard>();
        }
    
        public int QuarterId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte QuarterNumberId { get; set; }
        /// <summary>
        /// The start date and QuarterNumberId are stored independently, and nothing here derives
        /// one from the other.
        /// </summary>
        public System.DateTime QuarterStartDate { get; set; }
        public byte QuarterStatusId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual QuarterNumberEnum QuarterNumberEnum { get; set; }
        public virtual QuarterStatusEnum QuarterStatusEnum { get; set; }
        public virtual ICollection<QuarterContractGuard> QuarterContractGuard { get; set; }
    }
}
