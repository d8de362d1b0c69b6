/*
 * Lookup entity for contractor authority levels. Each row lists the contractors whose nullable
 * ContractorAuthorityId points to it, and that collection starts empty so contractors can be added
 * to a new row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ContractorAuthorityEnum
    {
        public ContractorAuthorityEnum()
        {
            this.Contractor = new HashSet<Contractor>();
        }

        public int ContractorAuthorityId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ICollection<Contractor> Contractor { get; set; }
    }
}
