using Dorlevel.WEB.UI.Part;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    /// <summary>
    /// A control showing one product: the item code given through SetData, and the code and name
    /// it found (ShowItemInfo's caption reads them).
    /// </summary>
    public interface ISingleItemDetail : IControlParam<DataParam>, IDataProcess, IPartOfInnerItemDetail
    {
        string CurrentItemCode { get; }
        string CurrentItemName { get; }
    }
}
