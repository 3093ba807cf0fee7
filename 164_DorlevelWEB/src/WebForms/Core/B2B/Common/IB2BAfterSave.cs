namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    /// <summary>
    /// Marks the control that a B2B order page shows after the order is saved
    /// (B2BInterfaces.AfterSave).
    /// </summary>
    public interface IB2BAfterSave
    {
    }
}
