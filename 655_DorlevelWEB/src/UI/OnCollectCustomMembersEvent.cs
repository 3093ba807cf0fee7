/*
 * Handler receives the Hashtable of all parameters to inspect or change.
 */
using System.Collections;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
    public delegate void OnCollectCustomMembersEvent(Hashtable allParams);
}
