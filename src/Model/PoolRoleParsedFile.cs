/*
 * Links one pool role to one parsed file, whose id is a long. It also records a long CurrentUserId
 * with a User reference, plus a creation time and a delete status.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class PoolRoleParsedFile
    {
        public int PoolRoleParsedFileId { get; set; }
        public int PoolRoleId { get; set; }
        public long ParsedFileId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
        public long CurrentUserId { get; set; }
    
        public virtual ParsedFiles ParsedFiles { get; set; }
        public virtual PoolRole PoolRole { get; set; }
        public virtual User User { get; set; }
    }
}
