// Stand-in for Infragistics.Web.UI.Framework.ICollectionObject (not served by any registry here): the
// marker that items of the state-keeping collections carry.
namespace Infragistics.Web.UI.Framework
{
    /// <summary>An object that a state-keeping collection can hold and recreate from view state.</summary>
    public interface ICollectionObject
    {
    }
}
