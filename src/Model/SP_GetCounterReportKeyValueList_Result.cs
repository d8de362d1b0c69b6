/*
 * Holds one row of a key list: a single settable string property, KeyName.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class SP_GetCounterReportKeyValueList_Result
    {
        public string KeyName { get; set; }
    }
}
