/*
 * Records one guard's contract terms for one quarter: the guard contract, guard type, coordinator,
 * salary amounts, optional salary type, image paths, notes and an optional salary receipt date. It
 * can point back to an earlier record of the same type and starts an empty set of records of that
 * type.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class QuarterContractGuard
    {
        public QuarterContractGuard()
        {
            this.QuarterContractGuard1 = new HashSet<QuarterContractGuard>();
        }
    
        public long QuarterContractGuardId { get; set; }
        public int QuarterId { get; set; }
        public long GuardContractId { get; set; }
        public int GuardTypeId { get; set; }
        /// <summary>
        /// The three amounts are decimals, so any sum of them stays exact in base ten. For example,
        /// 1000.10 + 0.20 gives 1000.30 with no binary rounding drift.
        /// </summary>
        public decimal Salary { get; set; }
        public decimal SalaryDeduction { get; set; }
        public decimal SalaryAddition { get; set; }
        public Nullable<byte> SalaryTypeId { get; set; }
        public long CoordinatorId { get; set; }
        public string ContractImagePath { get; set; }
        public string NationalIdImagePath { get; set; }
        public string Notes { get; set; }
        public Nullable<System.DateTime> ReceiveSalaryDate { get; set; }
        /// <summary>
        /// This nullable long matches the long id above. The QuarterContractGuard1 set and the
        /// QuarterContractGuard2 reference are separate and are not updated from it here.
        /// </summary>
        public Nullable<long> previousQuarterContractGuardId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Coordinator Coordinator { get; set; }
        public virtual GuardContract GuardContract { get; set; }
        public virtual GuardTypeEnum GuardTypeEnum { get; set; }
        public virtual Quarter Quarter { get; set; }
        public virtual ICollection<QuarterContractGuard> QuarterContractGuard1 { get; set; }
        public virtual QuarterContractGuard QuarterContractGuard2 { get; set; }
        public virtual SalaryTypeEnum SalaryTypeEnum { get; set; }
    }
}
