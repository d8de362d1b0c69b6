/*
 * Standalone category record with a long id and description; it has no navigation properties or
 * collections.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class AlarmCategory
    {
        public long AlarmCategoryId { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    }
}
