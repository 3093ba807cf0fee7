namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Kind of code an RCDBCodeEdit edits; Numeric and Alfanumeric choose its input mask.
    /// </summary>
    public enum CodeTypes
    {
        Alfanumeric,
        Numeric,
        Master,
        Serial,
        DBCombo,
        OperationCodes,
        User,
        VoucherCode
    }
}
