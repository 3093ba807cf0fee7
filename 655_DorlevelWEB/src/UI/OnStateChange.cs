/*
 * Handler signature receiving the current RCDataState.
 */
using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
    public delegate void OnStateChange(RCDataState currentState);
}
