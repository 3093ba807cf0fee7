/*
 * Two event-handler-shaped contracts, one collecting content data and one behaviour data, from
 * NavigateDataEventArgs.
 */
namespace Dorlevel.Core.UI
{
    public interface ICollectContentData
    {
        void CollectContentData(object sender, NavigateDataEventArgs e);
    }

     public interface ICollectBehaviourData
    {
        void CollectBehaviourData(object sender, NavigateDataEventArgs e);
    }

}
