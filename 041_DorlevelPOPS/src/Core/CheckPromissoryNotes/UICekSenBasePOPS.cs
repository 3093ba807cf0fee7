using System;
using Dorlevel.DAL.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Cek ve Senetleri Filtreleyen ve listeleyen ekranlarda kullanılan POP temelidir
    /// </summary>
    public abstract class UICekSenBasePOPS : CekSenBasePOPS
    {
        /// <summary>
        /// Belli bir DALType için tabloyla çalışan POP temelinin collectionlarını tanımlayan yapı.
        /// </summary>
        /// <param name="DALType">tabloya yönelik verinin aktarıldığı DAL type bilgisi</param>
        public UICekSenBasePOPS(Type DALType)
            : base(DALType)
        {
        }
        /// <summary>
        /// Cek ve Senetleri Filtreleyen ve listeleyen ekranlarda kullanılan POP temelidir
        /// </summary>
        protected override void DoInit()
        {
            // Base fields are registered before the two display fields below are added.
            base.DoInit();
            // Place code and status are shown as text on listing and filter screens, at positions
            // 53 and 54.
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(9, 546);
            pop.OrderIndex = 53;
            this.Add("PlaceCodeAsString", pop);
            
            // A new object is created because each key gets its own field definition.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(9, 697);
            pop.OrderIndex = 54;
            this.Add("StatusAsString", pop);
            
            
        }
    }
}
