/*
 * Stores action-like data (type, descriptions, start and end dates) together with the site and BSC
 * names as received text and a long EntityId, linked only to ActionTypeEnum; unlike Action it has
 * no status, severity or child collections.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class ActionSiteNotFound
    {
        public long ActionSiteNotFoundId { get; set; }
        public byte ActionTypeId { get; set; }
        public long EntityId { get; set; }
        public string Description { get; set; }
        public string BriefDescription { get; set; }
        public Nullable<System.DateTime> ActionStartDate { get; set; }
        public Nullable<System.DateTime> ActionEndDate { get; set; }
        public string ReceivedSiteName { get; set; }
        public string BscName { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ActionTypeEnum ActionTypeEnum { get; set; }
    }
}
