/*
 * Declares SentSMSTypeEnum as an empty class with no fields or methods.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class SentSMSTypeEnum
    {
    }
}
