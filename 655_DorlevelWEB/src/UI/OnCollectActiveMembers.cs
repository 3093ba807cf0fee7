/*
 * Handler receives a list of member names it may add to.
 */
using System.Collections.Generic;

namespace Dorlevel.WEB.UI
{
    public delegate void OnCollectActiveMembers(List<string> memberList);
}
