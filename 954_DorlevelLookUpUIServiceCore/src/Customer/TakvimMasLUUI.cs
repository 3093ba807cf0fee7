/*
 * Inherits the common TakvimMasLUUI unchanged except for its Caption, which is rebuilt on each
 * read.
 */
using Dorlevel.Core;
using Dorlevel.LookUpUIService.Common;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    public class TakvimMasLUUI : LookUpUIService.Common.TakvimMasLUUI
    {
        public override LanguageResource Caption => new LanguageResource(FormTypes.CUSTOMER, 1486);
    }
}
