// OZET Dorlevel.UIService.Core.Common
using Dorlevel.Catalog;
using Dorlevel.Configuration;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;

namespace Dorlevel.UIService.Core.Common
{
	/// <summary>
	/// TSNTFPool User Interface Service Uygulama sınıfıdır.
	/// </summary>
	public class TSNTFPoolUI : BaseNTFPoolUI<TSNTFPoolPOPS>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Every message and registry call inherited from BaseNTFPoolUI is sent under this
            // notification type name.
            get { return Catalogs.DM.Core.NTF.NTFDM; }
        }

        /// <summary>
        /// TSNTFPool nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            // Built from a single argument, unlike the two-argument captions on most screens here.
            get { return new LanguageResource(3870); }
        }
    }
}
