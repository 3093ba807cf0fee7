/*
 * Lookup UI base whose Caption getter calls the abstract GetCaption, which each subclass
 * implements.
 */
using Dorlevel.Core;

namespace Dorlevel.LookUpUIService.Common
{
    public abstract class LookupUI<P> : Dorlevel.Core.UI.LookUpNECOUI<P>
        where P: Dorlevel.Core.UI.NECOPOPS
    {
        public override LanguageResource Caption
        {
            get { return GetCaption(); }
        }

        public abstract LanguageResource GetCaption();
    }
}
