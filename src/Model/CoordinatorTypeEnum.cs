/*
 * Lookup entity for coordinator types, keyed by a byte CoordinatorTypeId that holds only 0 to 255.
 * It lists the coordinators of each type in a set that starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CoordinatorTypeEnum
    {
        public CoordinatorTypeEnum()
        {
            this.Coordinator = new HashSet<Coordinator>();
        }

        public byte CoordinatorTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Coordinator> Coordinator { get; set; }
    }
}
