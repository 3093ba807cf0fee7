namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Marks a control that keeps behaviour data of its own between requests (such as the data
    /// part manager's browse history), collected through ICollectBehaviourData.
    /// </summary>
    public interface IBehaviourDataManagement
    {
    }
}
