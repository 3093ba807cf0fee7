namespace Dorlevel.Data
{
    /// <summary>
    /// Kind of number whose decimal digit count an NDS holds. Values run from 0 up without gaps,
    /// because NDS uses them as array indexes.
    /// </summary>
    public enum NDSType
    {
        Quantity = 0,
        Amount = 1,
        CurAmount = 2,
        FirmCurAmount = 3,
        Ratio = 4,
        Price = 5,
        FX = 6,
        CurPrice = 7,
        None = 8
    }
}
