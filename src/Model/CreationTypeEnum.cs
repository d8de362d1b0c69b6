/*
 * Lookup row naming one creation type for interventions. Its key is a byte, so at most 256
 * distinct ids (0 to 255) fit; the intervention set starts empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class CreationTypeEnum
    {
        public CreationTypeEnum()
        {
            this.Intervention = new HashSet<Intervention>();
        }
    
        public byte CreationTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Intervention> Intervention { get; set; }
    }
}
