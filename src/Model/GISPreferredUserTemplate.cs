/*
 * Links one user to one preferred GIS template, by keys (an int and a long) and by object
 * references.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class GISPreferredUserTemplate
    {
        public int GISPreferredUserTemplateId { get; set; }
        public int GISTemplateId { get; set; }
        public long UserId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual GISTemplate GISTemplate { get; set; }
        public virtual User User { get; set; }
    }
}
