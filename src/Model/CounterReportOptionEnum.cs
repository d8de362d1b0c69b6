/*
 * Lookup row naming one counter report option; it holds no reference to any related rows.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterReportOptionEnum
    {
        public int CounterReportOptionId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte DeleteStatus { get; set; }
        public System.DateTime CreationDate { get; set; }
    }
}
