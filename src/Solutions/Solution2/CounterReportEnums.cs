namespace EquationBuilderTest.Solutions.Solution2
{
    // Ids as in EquationBuilderEnum.CounterReportOption (Service.GetColumnList's OptionID)
    public enum HeaderColumnsOptionEnum
    {
        CounterValues = 1,
        Attribute = 2,
        DateTimeAttribute = 3
    }

    // Ids as in EquationBuilderEnum.CounterReportDateTimeOption
    public enum CounterReportDateTimeOptionEnum
    {
        CurrentShot = 1,
        Second = 2,
        Minute = 3,
        Hour = 4,
        Day = 5,
        KeyDateTime = 6
    }

    // Ids as in EquationBuilderEnum.DataType
    public enum AttributeTypeEnum
    {
        Numeric = 1,
        Text = 2,
        Date = 3
    }
}
