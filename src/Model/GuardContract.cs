/*
 * Holds one contract of a guard: the contract, guard, guard type and coordinator it links, a
 * Salary, image paths for the contract and national ID, and notes. Quarter contract guard rows
 * point back here, and that set starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class GuardContract
    {
        public GuardContract()
        {
            this.QuarterContractGuard = new HashSet<QuarterContractGuard>();
        }
    
        public long GuardContractId { get; set; }
        public int ContractId { get; set; }
        public int GuardId { get; set; }
        public int GuardTypeId { get; set; }
        /// <summary>
        /// A decimal, so amounts keep exact base-10 digits; for example, 1500.50 stays 1500.50.
        /// </summary>
        public decimal Salary { get; set; }
        public long CoordinatorId { get; set; }
        public string ContractImagePath { get; set; }
        public string NationalIdImagePath { get; set; }
        public string Notes { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Contract Contract { get; set; }
        public virtual Coordinator Coordinator { get; set; }
        public virtual Guard Guard { get; set; }
        public virtual GuardTypeEnum GuardTypeEnum { get; set; }
        public virtual ICollection<QuarterContractGuard> QuarterContractGuard { get; set; }
    }
}
