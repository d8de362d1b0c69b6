/*
 * Names one salary type by a byte id and starts an empty set of quarter contract guards.
 * QuarterContractGuard.SalaryTypeId is a nullable byte, so a contract may have no salary type.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class SalaryTypeEnum
    {
        public SalaryTypeEnum()
        {
            this.QuarterContractGuard = new HashSet<QuarterContractGuard>();
        }
    
        public byte SalaryTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<QuarterContractGuard> QuarterContractGuard { get; set; }
    }
}
