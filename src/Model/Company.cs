/*
 * Entity for a company that owns a set of users. The constructor gives the User collection an
 * empty HashSet so users can be attached before the company is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class Company
    {
        public Company()
        {
            this.User = new HashSet<User>();
        }

        public int CompanyId { get; set; }
        public string Name { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<User> User { get; set; }
    }
}
