/*
 * Lookup row naming one file extension, with the site problem files that carry it; the file set
 * starts empty in the constructor, so it can be filled at once.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class FileExtensionEnum
    {
        public FileExtensionEnum()
        {
            this.SiteProblemFile = new HashSet<SiteProblemFile>();
        }
    
        public int FileExtensionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    
        public virtual ICollection<SiteProblemFile> SiteProblemFile { get; set; }
    }
}
