/*
 * Byte-keyed status lookup; its Action collection, created empty in the constructor, holds Action
 * records in the same way each Action holds one ActionStatusEnum.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class ActionStatusEnum
    {
        public ActionStatusEnum()
        {
            this.Action = new HashSet<Action>();
        }

        public byte ActionStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Action> Action { get; set; }
    }
}
