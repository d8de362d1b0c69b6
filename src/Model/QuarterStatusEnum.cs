/*
 * Names one quarter status by a byte id, with a description, delete status and creation time. It
 * starts an empty set of the quarters using that status.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class QuarterStatusEnum
    {
        public QuarterStatusEnum()
        {
            this.Quarter = new HashSet<Quarter>();
        }
    
        public byte QuarterStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<Quarter> Quarter { get; set; }
    }
}
