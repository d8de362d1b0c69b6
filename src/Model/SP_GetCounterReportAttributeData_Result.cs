/*
 * Declares SP_GetCounterReportAttributeData_Result as an empty class with no fields or methods.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class SP_GetCounterReportAttributeData_Result
    {
    }
}
