namespace Dorlevel.Data
{
    /// <summary>
    /// Function of a form control described by an RCNFD.
    /// </summary>
    public enum NFDFunctionType
    {
    }
}
