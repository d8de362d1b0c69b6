/*
 * Records a file stored for one Action by path and name, with the creating user's id kept as a
 * plain long without a User navigation.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class ActionUploadFile
    {
        public long ActionUploadFileId { get; set; }
        public long ActionId { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public long CreatorUserId { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }

        public virtual Action Action { get; set; }
    }
}
