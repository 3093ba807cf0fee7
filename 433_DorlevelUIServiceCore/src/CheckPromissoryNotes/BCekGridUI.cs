// OZET Dorlevel.UIService.Core.CheckPromissoryNotes
using Dorlevel.Core;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;


namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// BCekGrid bileşeni için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class BCekGridUI : CekSenGridUI<UIBCekPOPS>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        { 
            // This class overrides only the type name and caption. All grid behaviour is inherited
            // from CekSenGridUI with UIBCekPOPS as its object.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKDM; }
        }

        /// <summary>
        /// BCekGrid nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(10, 527); }
        }
    }      
}
