namespace Survey.Core.Domain.Model
{
    /// <summary>
    /// The codes of the response types. The names are compared with ResponseType.Code, so they
    /// are the stored codes, case included.
    /// </summary>
    public enum ResponseTypeCode
    {
        Boolean,
        Checkcolumns,
        DecimalNumbers,
        Dropdown,
        FromList,
        list_of_integers,
        MultipleQualitative,
        MultipleSelectionChecklist,
        Multiplier,
        PlainText,
        Remarks,
        Survey,
        WholeNumber
    }
}
