/*
 * Entity for a company that contractors belong to. It holds contact and audit fields and lists its
 * contractors in a collection that starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ContractorCompany
    {
        public ContractorCompany()
        {
            this.Contractor = new HashSet<Contractor>();
        }

        public int ContractorCompanyId { get; set; }
        public string Name { get; set; }
        public string Region { get; set; }
        public string HotLineNumber { get; set; }
        public string PrimaryInterface { get; set; }
        public string SecondaryInterface { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Here CreatedUserId is nullable, unlike the required long on Contractor, so a company row
        /// can be stored with no creator. UpdateDate and UpdatedUserId are also nullable and stay
        /// null until they are set.
        /// </summary>
        public Nullable<long> CreatedUserId { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<long> UpdatedUserId { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ICollection<Contractor> Contractor { get; set; }
    }
}
