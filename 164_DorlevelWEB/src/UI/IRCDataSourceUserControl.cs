namespace Dorlevel.WEB.UI
{
	/// <summary>
	/// Marks a user control that carries its own data source; a parent control leaves the data
	/// sources of such a control's children to it.
	/// </summary>
	public interface IRCDataSourceUserControl
	{
	}
}
