/*
 * Handler signature taking a DBNavigation and the Hashtable of all parameters.
 */
using System.Collections;
using Dorlevel.Database;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI
{
    public delegate void OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams);
}
