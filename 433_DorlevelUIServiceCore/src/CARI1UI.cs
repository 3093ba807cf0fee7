// OZET Dorlevel.UIService.Core
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core
{
    /// <summary>
    /// CARI1 servis uygulamasıdır.
    /// </summary>
    public class CARI1UI : TSNECOUI<CARI1POPS>
    {
        /// <summary>
        /// CARI1 nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }

        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // A literal type name with the assembly after the comma, not a catalog constant.
            // Nothing checks it at compile time.
            get { return "Dorlevel.Core.CARI1DM, RCBusiness"; }
        }
    }
}
