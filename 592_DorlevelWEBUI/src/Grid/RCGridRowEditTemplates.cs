/*
 * Typed collection of RCRowTemplate items built on CollectionBase; the indexer, Add and Insert
 * cast to and from the untyped inner list.
 */
#region

using System.Collections;

#endregion

namespace Dorlevel.WEB.UI.Grid
{
    public class RCGridRowEditTemplates : CollectionBase
    {
        public RCRowTemplate this[int index] { get { return (RCRowTemplate)List[index]; } set { List[index] = value; } }

        public int Add(RCRowTemplate template)
        {
            return List.Add(template);
        }

        public void Insert(int index, RCRowTemplate template)
        {
            List.Insert(index, template);
        }
    }

}
