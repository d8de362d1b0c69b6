/*
 * Lookup entity for clearance statuses. Each row lists the alerts that reference it, and the
 * constructor starts that collection as an empty HashSet so alerts can be added on a new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ClearanceStatusEnum
    {
        public ClearanceStatusEnum()
        {
            this.Alert = new HashSet<Alert>();
        }

        public int ClearanceStatusId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ICollection<Alert> Alert { get; set; }
    }
}
