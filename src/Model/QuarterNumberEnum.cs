/*
 * Names one quarter number by a byte id, with a start day and month number, and starts an empty
 * set of quarters using it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class QuarterNumberEnum
    {
        public QuarterNumberEnum()
        {
            this.Quarter = new HashSet<Quarter>();
        }
    
        public byte QuarterNumberId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both values are plain ints with no range check, so values such as 0 or 13 are accepted.
        /// </summary>
        public int StartDay { get; set; }
        public int MonthNumber { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<Quarter> Quarter { get; set; }
    }
}
