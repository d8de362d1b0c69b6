/*
 * Holds one named GIS template with three related sets: preferred-user links, field values and
 * user templates. The constructor creates all three empty, so none is null on a new template.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class GISTemplate
    {
        public GISTemplate()
        {
            this.GISPreferredUserTemplate = new HashSet<GISPreferredUserTemplate>();
            this.GISTemplateFieldValue = new HashSet<GISTemplateFieldValue>();
            this.UserTemplate = new HashSet<UserTemplate>();
        }
    
        public int GISTemplateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A long, the same type as UserId in the other user links; apart from the User reference,
        /// it is the only user key in this class.
        /// </summary>
        public long CreatorUserId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<GISPreferredUserTemplate> GISPreferredUserTemplate { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<GISTemplateFieldValue> GISTemplateFieldValue { get; set; }
        public virtual ICollection<UserTemplate> UserTemplate { get; set; }
    }
}
