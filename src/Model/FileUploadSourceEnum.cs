/*
 * Lookup row naming one upload source for site problem files; the key is a byte (0 to 255), and
 * the file set is created empty so it is usable at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FileUploadSourceEnum
    {
        public FileUploadSourceEnum()
        {
            this.SiteProblemFile = new HashSet<SiteProblemFile>();
        }
    
        public byte FileUploadSourceId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<SiteProblemFile> SiteProblemFile { get; set; }
    }
}
