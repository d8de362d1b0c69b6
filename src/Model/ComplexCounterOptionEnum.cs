/*
 * Lookup entity holding a named, described option row with its own id, creation time and byte
 * DeleteStatus. It has no navigation properties, so nothing in the class links it to counters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class ComplexCounterOptionEnum
    {
        public int ComplexCounterOptionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
