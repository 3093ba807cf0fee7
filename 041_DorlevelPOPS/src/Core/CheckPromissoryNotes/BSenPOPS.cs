using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Screen fields for this bill type. Every field comes from CekSenPOPS; this class only changes
    /// the caption of the note number and the rendering of a few inherited fields.
    /// </summary>
    public class BSenPOPS : CekSenPOPS
    {
        public BSenPOPS() : base(typeof(BSenDAL)) { }

        /// <summary>
        /// Each field below gets one extra custom render entry built with false. The cast
        /// throws InvalidCastException at runtime if the base registers any of these keys as
        /// something other than NECOPOPForDAL.
        /// </summary>
        protected override void DoInit()
        {
            // Must run first, because the lines below fetch fields that only the base registers.
            base.DoInit();

            ((NECOPOPForDAL)this["CheckPromissoryNoteNumber"]).LanguageResource = new LanguageResource(8, 684);
            
            //Alınma Tarihi
            ((NECOPOPForDAL)this["ReceivedDate"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
            
            //Borçlu Cari Hesap
            ((NECOPOPForDAL)this["ActualDeb"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
            
            //Çekin Ödeneceği Şubesi (PB_KISSUBE_BANKNO_BORC)
            ((NECOPOPForDAL)this["BranchOfCheck"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
            
            //Asıl Borçlu Kodu
            ((NECOPOPForDAL)this["ActualEndorser"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            //Çekin Ödeneceği Şube Şehri. 
            ((NECOPOPForDAL)this["CityOfCheck"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
            
            //Çekin Ödeneceği Şube İli.          
            ((NECOPOPForDAL)this["ProvinceOfCheck"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            //SeriNo      
            ((NECOPOPForDAL)this["SerialNo"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
            
            //Çekin Ödeneceği Şube IBAN         
            ((NECOPOPForDAL)this["IBANNo"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            //Çekin Ödeneceği Şube Hesap Nosu
            ((NECOPOPForDAL)this["BankAccountNo"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
        }
    }
}
