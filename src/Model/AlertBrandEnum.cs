/*
 * Int-keyed brand lookup, wider than the byte ids of most other lookups here; its Alert collection
 * starts empty, so alerts can be attached at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class AlertBrandEnum
    {
        public AlertBrandEnum()
        {
            this.Alert = new HashSet<Alert>();
        }

        public int AlertBrandId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Alert> Alert { get; set; }
    }
}
