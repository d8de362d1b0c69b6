/*
 * Entity for a contract at one site, found through SiteId and the Site navigation. It has a string
 * SN and a ContractDate kept separate from the row's CreationDate, and its guard contract rows
 * start as an empty set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class Contract
    {
        public Contract()
        {
            this.GuardContract = new HashSet<GuardContract>();
        }

        public int ContractId { get; set; }
        public string SN { get; set; }
        public DateTime ContractDate { get; set; }
        public int SiteId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Site Site { get; set; }
        public virtual ICollection<GuardContract> GuardContract { get; set; }
    }
}
