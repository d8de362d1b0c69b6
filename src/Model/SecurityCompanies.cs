/*
 * Holds one security company entry with a title, a creation time and a delete status. It starts an
 * empty set of the sites linked to it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class SecurityCompanies
    {
        public SecurityCompanies()
        {
            this.Site = new HashSet<Site>();
        }
    
        public int SecurityCompaniesId { get; set; }
        public string Title { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Site> Site { get; set; }
    }
}
