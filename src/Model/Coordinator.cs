/*
 * Entity for a coordinator tied to one user and one coordinator type. It lists quarter contract
 * guard rows, site coordinator history rows, guard contracts and two separate Site collections.
 * The constructor starts all of these collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class Coordinator
    {
        public Coordinator()
        {
            this.QuarterContractGuard = new HashSet<QuarterContractGuard>();
            this.Site = new HashSet<Site>();
            // Site and Site1 are two distinct collections of the same Site type, so a site can
            // reach a coordinator by two different links. The class does not say which link each
            // collection follows.
            this.Site1 = new HashSet<Site>();
            this.SiteCoordinatorHistory = new HashSet<SiteCoordinatorHistory>();
            this.GuardContract = new HashSet<GuardContract>();
        }

        public long CoordinatorId { get; set; }
        public long UserId { get; set; }
        /// <summary>
        /// CoordinatorTypeId is a byte, matching the byte key of CoordinatorTypeEnum, so at most
        /// 256 type values (0 to 255) can be referenced.
        /// </summary>
        public byte CoordinatorTypeId { get; set; }
        public string Code { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual CoordinatorTypeEnum CoordinatorTypeEnum { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<QuarterContractGuard> QuarterContractGuard { get; set; }
        public virtual ICollection<Site> Site { get; set; }
        public virtual ICollection<Site> Site1 { get; set; }
        public virtual ICollection<SiteCoordinatorHistory> SiteCoordinatorHistory { get; set; }
        public virtual ICollection<GuardContract> GuardContract { get; set; }
    }
}
